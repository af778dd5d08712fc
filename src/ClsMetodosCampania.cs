/*
 * Reads and writes campaign rows in TBCAMPANIACRM. Each method builds the table name, column list,
 * value list and condition as text in instance StringBuilders. It passes them, with a connection
 * from GetConexionSQLComercial, to ClsMetodosCRM's select, insert, update or delete helper. Every
 * public method clears the builders first, then does its work inside Task.Run and awaits it, so an
 * exception thrown there reaches the method's own catch. The write methods return the error flag:
 * false on success, true on failure, with the exception text left in mensajeError.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace SISTEMA_DE_VENTAS
{
    internal class ClsMetodosCampania
    {
        /// <summary>
        /// Supplies the connection, the SQL date format and the generic query executors that every
        /// method here depends on.
        /// </summary>
        private readonly ClsMetodosCRM MetodosCRM;
        private SqlConnection con;
        /// <summary>
        /// Result flag returned by the write methods: each sets it to false once its helper call
        /// returns, and to true in its catch.
        /// </summary>
        private bool error;
        /// <summary>
        /// Holds the message of the last caught exception. A later successful call does not clear
        /// it, so read it only after a call has reported failure.
        /// </summary>
        public string mensajeError;
        /// <summary>
        /// These builders are shared by all methods and cleared at the start of each one, so
        /// concurrent calls on one instance would mix their SQL fragments.
        /// </summary>
        private StringBuilder tablaSB;
        private StringBuilder campoSB;
        private StringBuilder whereSB;
        private StringBuilder contenidoSB;
        private StringBuilder query;

        public ClsMetodosCampania()
        {
            MetodosCRM = new ClsMetodosCRM();
            error = false;
            mensajeError = "";
            tablaSB = new StringBuilder();
            campoSB = new StringBuilder();
            whereSB = new StringBuilder();
            contenidoSB = new StringBuilder();
            query = new StringBuilder();
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling apostrophes, so O'Neil
        /// becomes O''Neil. A null value gives an empty string, which the callers then write as ''.
        /// </summary>
        private static string Escapar(object valor)
        {
            return valor == null ? "" : valor.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Returns campaigns in either the closing states or the ordinary states. If anything
        /// throws before the helper returns, the DataTable created first comes back empty and the
        /// message is kept in mensajeError.
        /// </summary>
        public async Task<DataTable> SELECT_Camp(bool Cierre)
        {
            DataTable dt = new DataTable();

            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = this.MetodosCRM.GetConexionSQLComercial("");

                    campoSB.AppendLine("IDCAMP");
                    campoSB.AppendLine(",NOMBRECAMP");
                    campoSB.AppendLine(",CODCAMPRECUR");
                    campoSB.AppendLine(",FECHAINICIO");
                    campoSB.AppendLine(",HORAINICIO");
                    campoSB.AppendLine(",FECHAFIN");
                    campoSB.AppendLine(",HORAFIN");
                    campoSB.AppendLine(",VISIBILIDAD");
                    campoSB.AppendLine(",NOMBREUSUARIO");
                    campoSB.AppendLine(",CODUSUARIO");
                    campoSB.AppendLine(",ESTADO");

                    // With Cierre true, rows in PROCESANDO-CIERRE or CERRADO-CIERRE are selected;
                    // with false, rows in INICIADA or CERRADA.
                    if (Cierre) whereSB.AppendLine("ESTADO='PROCESANDO-CIERRE' OR ESTADO='CERRADO-CIERRE'");
                    else whereSB.AppendLine("ESTADO='INICIADA' OR ESTADO='CERRADA'");

                    tablaSB.AppendLine("TBCAMPANIACRM");
                    dt = this.MetodosCRM.getSelectQueryDataTable(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                });
            }
            catch (Exception ex)
            {
                this.error = false;
                this.mensajeError = ex.Message;
            }

            return dt;
        }

        /// <summary>
        /// Datos must hold every key read below. A missing key throws KeyNotFoundException inside
        /// the task, which is caught, so the method returns true.
        /// </summary>
        public async Task<bool> INSERT_Camp(Dictionary<string, object> Datos)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = this.MetodosCRM.GetConexionSQLComercial("");

                    tablaSB.AppendLine("TBCAMPANIACRM");
                    campoSB.AppendLine("NOMBRECAMP");
                    campoSB.AppendLine(",NOMBREUSUARIO");
                    campoSB.AppendLine(",FECHAINICIO");
                    campoSB.AppendLine(",HORAINICIO");
                    campoSB.AppendLine(",FECHAFIN");
                    campoSB.AppendLine(",HORAFIN");
                    campoSB.AppendLine(",VISIBILIDAD");
                    campoSB.AppendLine(",CODUSUARIO");
                    campoSB.AppendLine(",ESTADO");

                    // Each value line matches the column line at the same position, so adding a
                    // column means adding its value at the same place in this list.
                    contenidoSB.AppendLine(string.Format("'{0}'", Escapar(Datos["NOMBRECAMP"])));
                    contenidoSB.AppendLine(string.Format(",'{0}'", Escapar(Datos["NOMBREUSUARIO"])));
                    contenidoSB.AppendLine(string.Format(",'{0}'", Escapar(Datos["FECHAINICIO"])));
                    contenidoSB.AppendLine(string.Format(",'{0}'", Escapar(Datos["HORAINICIO"])));
                    contenidoSB.AppendLine(string.Format(",'{0}'", Escapar(Datos["FECHAFIN"])));
                    contenidoSB.AppendLine(string.Format(",'{0}'", Escapar(Datos["HORAFIN"])));
                    // VISIBILIDAD and ESTADO are not taken from Datos: a new campaign is written
                    // with visibility 1 and state INICIADA.
                    contenidoSB.AppendLine(",1");
                    contenidoSB.AppendLine(string.Format(",'{0}'", Escapar(Datos["CODUSUARIO"])));
                    contenidoSB.AppendLine(",'INICIADA'");

                    this.MetodosCRM.setInsertQuery(tablaSB.ToString(), campoSB.ToString(), contenidoSB.ToString(), con);
                    this.error = false;
                });
            }
            catch (Exception ex)
            {
                this.error = true;
                this.mensajeError = ex.Message;
            }

            return this.error;
        }

        /// <summary>
        /// Overwrites the name, owner, start, end and user code of the campaign matching IDCamp.
        /// ESTADO and VISIBILIDAD keep their current values, and a missing Datos key is reported as
        /// true.
        /// </summary>
        public async Task<bool> UPDATE_Camp(string IDCamp, Dictionary<string, object> Datos)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = this.MetodosCRM.GetConexionSQLComercial("");

                    tablaSB.AppendLine("TBCAMPANIACRM");

                    campoSB.AppendLine(string.Format("NOMBRECAMP='{0}'", Escapar(Datos["NOMBRECAMP"])));
                    campoSB.AppendLine(string.Format(",NOMBREUSUARIO='{0}'", Escapar(Datos["NOMBREUSUARIO"])));
                    campoSB.AppendLine(string.Format(",FECHAINICIO='{0}'", Escapar(Datos["FECHAINICIO"])));
                    campoSB.AppendLine(string.Format(",HORAINICIO='{0}'", Escapar(Datos["HORAINICIO"])));
                    campoSB.AppendLine(string.Format(",FECHAFIN='{0}'", Escapar(Datos["FECHAFIN"])));
                    campoSB.AppendLine(string.Format(",HORAFIN='{0}'", Escapar(Datos["HORAFIN"])));
                    campoSB.AppendLine(string.Format(",CODUSUARIO='{0}'", Escapar(Datos["CODUSUARIO"])));

                    // IDCamp is escaped and quoted like the other values, so the condition
                    // compares IDCAMP against a text literal.
                    whereSB.AppendLine("WHERE IDCAMP='" + Escapar(IDCamp) + "'");

                    this.MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    this.error = false;
                });
            }
            catch (Exception ex)
            {
                this.error = true;
                this.mensajeError = ex.Message;
            }

            return this.error;
        }

        /// <summary>
        /// Removes the campaign row whose IDCAMP equals IDCamp. It returns true only if building or
        /// running the delete threw.
        /// </summary>
        public async Task<bool> DELETE_Camp(string IDCamp)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    con = new SqlConnection();
                    con = this.MetodosCRM.GetConexionSQLComercial("");

                    tablaSB.AppendLine("TBCAMPANIACRM");

                    whereSB.AppendLine("WHERE IDCAMP='" + Escapar(IDCamp) + "'");

                    this.MetodosCRM.setDeleteQuery(tablaSB.ToString(), whereSB.ToString(), con);
                    this.error = false;
                });
            }
            catch (Exception ex)
            {
                this.error = true;
                this.mensajeError = ex.Message;
            }

            return this.error;
        }

        /// <summary>
        /// Records the closing user's name and code and the closing time, and rewrites the name and
        /// owner from Datos. It writes no ESTADO value.
        /// </summary>
        public async Task<bool> UPDATE_CierreCamp(string IDCamp, Dictionary<string, object> Datos)
        {
            tablaSB.Clear();
            campoSB.Clear();
            whereSB.Clear();
            contenidoSB.Clear();

            try
            {
                await Task.Run(() =>
                {
                    string formatofecha = this.MetodosCRM.getFormatoFechaSql();

                    con = new SqlConnection();
                    con = this.MetodosCRM.GetConexionSQLComercial("");

                    tablaSB.AppendLine("TBCAMPANIACRM");

                    campoSB.AppendLine(string.Format("NOMBRECAMP='{0}'", Escapar(Datos["NOMBRECAMP"])));
                    campoSB.AppendLine(string.Format(",NOMBREUSUARIO='{0}'", Escapar(Datos["NOMBREUSUARIO"])));
                    campoSB.AppendLine(string.Format(",NOMBREUSUCIERRE='{0}'", Escapar(Datos["NOMBREUSUCIERRE"])));
                    campoSB.AppendLine(string.Format(",CODUSUCIERRE='{0}'", Escapar(Datos["CODUSUCIERRE"])));
                    // The closing timestamp is the local clock at the moment the task runs,
                    // rendered as text with the format string obtained above.
                    campoSB.AppendLine(",FECHACIERRE='" + DateTime.Now.ToString(formatofecha) + "'");

                    whereSB.AppendLine("WHERE IDCAMP='" + Escapar(IDCamp) + "'");

                    this.MetodosCRM.setUpdateQuery(tablaSB.ToString(), campoSB.ToString(), whereSB.ToString(), con);
                    this.error = false;
                });
            }
            catch (Exception ex)
            {
                this.error = true;
                this.mensajeError = ex.Message;
            }

            return this.error;
        }
    }
}
