/*
 * Partial methods of ClsMetodos that read company and licence records and run configuration
 * writes, deletes and log entries against SQL Server. Most public methods first call
 * LeerArchivoAcceso, then open a connection with ConexionSQL and pass it to shared query helpers
 * such as getSelectQueryDataTable and setDeleteQuery. Failures are reported through the shared
 * mensaje and error fields or through return values rather than thrown exceptions. User-facing
 * texts and some SQL fragments come from StringsResource by numeric key.
 */
namespace SISTEMA_DE_VENTAS.Clases
{
    using System;
    using System.Data;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using SISTEMA_DE_VENTAS.Recursos;

    partial class ClsMetodos
    {
        #region ctag1224
        public DataTable SELECT_EmpresasComercial()
        {
            LeerArchivoAcceso();

            con = new SqlConnection();
            DataTable dt = new DataTable();

            // All four settings must be non-blank after trimming. Otherwise no query runs, an
            // empty DataTable is returned, and mensaje and error are set. This method uses
            // BDSistema, while the methods below use BDEmpresa.
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDSistema.Trim().Length > 0)
            {
                con = this.ConexionSQL(pass, usuario, BDSistema, servidor);
                // Reads RutaEmpresa and NombreEmpresa from admPgConfiguraciones with an empty
                // filter string. The connection is closed afterwards only if it is still open.
                dt = this.getSelectQueryDataTable("[admPgConfiguraciones]", "RutaEmpresa, NombreEmpresa", "", con);
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
            else
            {
                mensaje = StringsResource.GetString(52828);
                error = true;
            }

            return dt;
        }

        /// <summary>
        /// Checks the stored licences against this company's FolioRespuesta and returns one of
        /// three resource messages: no matching licence, the date flag set, or neither.
        /// </summary>
        public string SELECTSinLicenciaLicenciaVencida()
        {
            string retornar = "";
            string DESLicencia = "";


            try
            {
                SqlConnection conn = new SqlConnection();
                LeerArchivoAcceso();


                // Two separate connections are opened and closed: one reads FolioRespuesta from
                // admSYSConfiguracion, the other reads the encrypted licence column of
                // Contpaq_Organizaciones.
                conn = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                String FolioRespuesta = this.getSelectQueryString("admSYSConfiguracion", "FolioRespuesta", "", conn);
                conn.Close();
                conn = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                DataTable dt = this.getSelectQueryDataTable("Contpaq_Organizaciones", "JuanPerez", "", conn);
                conn.Close();

                if (dt != null && dt.Rows.Count > 0)
                {
                    bool existeSistemaCliente = false;
                    bool licenciaVencida = false;
                    foreach (DataRow item in dt.Rows)
                    {
                        // Each row's first column is decrypted with a resource key and split on
                        // '|'. For a decrypted text F|T|a|b|c|d|E, index 0 is F (compared with
                        // FolioRespuesta), index 1 is T (compared with a resource constant) and
                        // index 6 is E (parsed as the date).
                        DESLicencia = ClsStringCipher.Decrypt(item[0].ToString(), StringsResource.GetString(149632));
                        this.DesglosarLicenciaDesencriptada(DESLicencia);
                        if (substringsLicencia[1].Equals(StringsResource.GetString(149648)))
                        {
                            if (FolioRespuesta.Equals(substringsLicencia[0]))
                            {
                                // ParseExact throws on text that does not match the resource
                                // format, and an entry with fewer than seven parts throws on index
                                // 6; both cases end in the catch below. When several rows match,
                                // the last one decides the flag and fechaVenceLicencia.
                                DateTime fechaVencimiento = DateTime.ParseExact(substringsLicencia[6], StringsResource.GetString(7660), null);
                                existeSistemaCliente = true;
                                // Kept in the shared fechaVenceLicencia field, re-rendered in the
                                // same format it was parsed with.
                                fechaVenceLicencia = fechaVencimiento.ToString(StringsResource.GetString(7660));

                                // The flag becomes true when the parsed date is the current local
                                // time or later.
                                if (fechaVencimiento >= DateTime.Now)
                                {
                                    licenciaVencida = true;
                                }
                                else
                                {
                                    licenciaVencida = false;
                                }
                            }


                        }
                    }
                    // The message is chosen in this order: no matching row first, then the flag,
                    // then the remaining case.
                    if (!existeSistemaCliente)
                    {
                        retornar = StringsResource.GetString(34774);
                    }
                    else if (licenciaVencida)
                    {
                        retornar = StringsResource.GetString(151172);
                    }
                    else
                    {
                        retornar = StringsResource.GetString(35288);
                    }

                }
                else
                {
                    // A null or empty result gives the same message as no matching licence.
                    retornar = StringsResource.GetString(34774);
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from connecting, decrypting, parsing or indexing, also
                // returns the no-licence message, and the exception text is discarded.
                retornar = StringsResource.GetString(34774);
            }

            return retornar;
        }

        /// <summary>
        /// Overwrites the shared substringsLicencia array with the parts of permiso. Empty segments
        /// are kept, so a||b gives three entries.
        /// </summary>
        public void DesglosarLicenciaDesencriptada(string permiso)
        {
            char delimitador = '|'; //caracter delimitador
            substringsLicencia = permiso.Split(delimitador);
        }

        /// <summary>
        /// Deletes rows of the given table that match the where text in BDEmpresa, via
        /// setDeleteQuery. Returns the shared error flag, which this method sets only when a
        /// setting is blank and never clears.
        /// </summary>
        public bool DELETECon(string tabla, string where)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                this.setDeleteQuery(tabla, where, con);
            }
            else
            {
                mensaje = StringsResource.GetString(52828);
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Same steps as DELETECon, including the BDEmpresa database and the returned shared error
        /// flag.
        /// </summary>
        public bool DELETEConSis(string tabla, string where)
        {
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                this.setDeleteQuery(tabla, where, con);
            }
            else
            {
                mensaje = StringsResource.GetString(52828);
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Reads a database name from an INI file beside the executable. When bd is true the value
        /// goes to bD, otherwise to BDEmpresa. Both fields are emptied first, so the one not read
        /// stays blank afterwards.
        /// </summary>
        public string getNombreBD(bool bd)
        {
            bD = "";
            BDEmpresa = "";
            objini = new ClsAdministradorINI(Path.GetDirectoryName(Application.ExecutablePath) + StringsResource.GetString(7176));

            if (bd == true)
            {
                bD = objini.IniReadValue(StringsResource.GetString(7202), StringsResource.GetString(7280));
                return bD;
            }
            else
            {
                BDEmpresa = objini.IniReadValue(StringsResource.GetString(7288), StringsResource.GetString(7374));
                return BDEmpresa;
            }
        }

        /// <summary>
        /// Writes a log entry made from a description, client and user into BDEmpresa. Returns true
        /// on failure, with the exception text in mensaje, and false on success.
        /// </summary>
        public bool RegistroBitacora(string descBit, string clieBit, string usuBit)
        {
            bool temp = false;

            con = new SqlConnection();
            LeerArchivoAcceso();
            con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

            // The SQL text is built from resource fragments around the three values. Doubling
            // single quotes keeps a value like O'Neil inside its literal, and a null value
            // concatenates as empty text.
            string query = StringsResource.GetString(289516) + descBit?.Replace("'", "''") + StringsResource.GetString(103562) + usuBit?.Replace("'", "''") + StringsResource.GetString(57226) + clieBit?.Replace("'", "''") + StringsResource.GetString(7810);
            try
            {
                Command = new SqlCommand(query, con);
                // The reader is closed at once so that the connection can be closed afterwards.
                Reader = Command.ExecuteReader();
                Reader.Close();
                temp = false;

                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                temp = true;
            }
            finally
            {
                if (con != null)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
            }

            return temp;
        }

        /// <summary>
        /// Updates configuration flags and report paths in admSYSConfiguracion and admSYSReportes,
        /// sent as one batch through setInsertQuery. Returns the shared error flag, which is set
        /// here only when a setting is blank.
        /// </summary>
        public bool INSERT_UPDATE_RutasReportes(string CRMRutaPDA, string CRMRutaADA, int TeamViewer = 0, int FiltroMesesDocs = 0 ,string ClientesInactivos = "0", int CRMPrecioProducto = 0)
        {
            StringBuilder query = new StringBuilder();
            con = new SqlConnection();
            LeerArchivoAcceso();

            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0)
            {
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                // Neither UPDATE has a WHERE clause, so every row of both tables receives these
                // values.
                query.AppendLine("UPDATE admSYSConfiguracion");
                query.AppendLine("SET CamposEmpresaPermisivos = '1',");
                query.AppendLine("CamposEmpresaDinamicos = '1',");
                query.AppendLine("ModificarPreciosManuales = '1', ");
                query.AppendLine("ValidacionCreditoMe = '1',");
                query.AppendLine("ControlesEntradaSalida = '0',");
                query.AppendLine("PresentarPreciosCondiciones = '1',");
                query.AppendLine("AdminColumnasGrid = '1',");
                query.AppendLine("CorreccionFueraLinea = '1',");
                query.AppendLine("FuncionesCSharp = '1',");
                query.AppendLine("ActualizarMemoDocumentos = '1',");
                // Integer parameters are formatted straight into quoted literals; for example,
                // TeamViewer 1 gives CuadernilloTeamViewer = '1'. String parameters have their
                // single quotes doubled instead.
                query.AppendLine(string.Format("CuadernilloTeamViewer = '{0}',", TeamViewer));
                query.AppendLine(string.Format("TiempoCorreccionFueraLinea = '{0}',", FiltroMesesDocs));
                query.AppendLine("ClientesInactivos = '" + ClientesInactivos?.Replace("'", "''") + "',");
                query.AppendLine(string.Format("PCHVDAPrecioProducto = '{0}',", CRMPrecioProducto));
                query.AppendLine("CRMRutaPDA = '" + CRMRutaPDA?.Replace("'", "''") +"',");
                query.AppendLine("CRMRutaADA = '" + CRMRutaADA?.Replace("'", "''") + "'");
                query.AppendLine(";");


                query.AppendLine("UPDATE admSYSReportes");
                query.AppendLine("SET EjecutablePDF = '0',");
                query.AppendLine("EditBasicFilters = '1',");
                query.AppendLine("PDAQuery = '1',");
                query.AppendLine("CRMRutaPDA = '" + CRMRutaPDA?.Replace("'", "''") + "',");

                query.AppendLine("CRMRutaADA = '" + CRMRutaADA?.Replace("'", "''") + "'");
                query.AppendLine(";");


                setInsertQuery(query.ToString(), con);
            }
            else
            {
                mensaje = StringsResource.GetString(52828);
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Runs a non-query on the given connection and opens it only when its state is Closed. The
        /// finally block closes it even if it was open on entry. On failure it returns false and
        /// stores the exception text in mensaje.
        /// </summary>
        public bool customQuery(SqlConnection conn, string Query)
        {
            using (SqlCommand cmd = new SqlCommand(Query, conn))
            {
                try
                {
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    cmd.ExecuteNonQuery();

                    return true;
                }
                catch (Exception ex)
                {
                    this.mensaje = ex.Message;
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Loads the key, name, id and nature columns of admConceptos on a thread-pool thread. It
        /// uses the existing shared con and does not reload settings.
        /// </summary>
        public async Task<DataTable> SELECT_NombreConceptos()
        {
            // The four shared StringBuilders are cleared and refilled here, so calls that use them
            // must not overlap.
            this.tablaSB.Clear();
            this.campoSB.Clear();
            this.whereSB.Clear();
            this.contenidoSB.Clear();

            DataTable dt = new DataTable();

            try
            {
                await Task.Run(() =>
                {
                    // AppendLine separates the column names with line breaks, which SQL treats as
                    // whitespace.
                    this.campoSB.AppendLine("CONCEPTO_EN_CLAVE,");
                    this.campoSB.AppendLine("NOMBRECONCEPTO,");
                    this.campoSB.AppendLine("admConceptos.CIDCONCEPTO,");
                    this.campoSB.AppendLine("NATURALEZA");
                    this.tablaSB.AppendLine("[admConceptos]");

                    dt = this.getSelectQueryDataTable(this.tablaSB.ToString(), this.campoSB.ToString(), this.whereSB.ToString(), this.con);
                });
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside Task.Run surface at the await and land here; the method
                // then returns the empty DataTable created above.
                this.error = true;
                this.mensaje = ex.Message;
            }
            return dt;
        }

        #endregion
    }
}
