using SISTEMA_DE_VENTAS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading.Tasks;

namespace EntidadesCompartidas
{
    /// <summary>
    /// Sistemas que llevan folio propio.
    /// </summary>
    public enum ENUM_SISTEMA_FOLIO
    {
        SEGUIMIENTO
    }

    /// <summary>
    /// Folio editado a mano para un sistema: Incremento se suma al siguiente folio.
    /// </summary>
    public class FolioEditado
    {
        public int Incremento;
    }

    /// <summary>
    /// Datos de los seguimientos de ventas (tablas SEG* de la base del CRM, la misma conexión que
    /// usa ClsMetodosGeneracionSeg).
    /// </summary>
    public static class GestionSeg
    {
        /// <summary>
        /// Catálogo de porcentajes de probabilidad (SEGPorcentajeDeProbabilidad).
        /// </summary>
        public const int CatalogoProbabilidad = 6;

        /// <summary>
        /// Renglones activos de un catálogo del seguimiento con columnas ID y descripcion; filtro,
        /// si no está vacío, busca dentro de la descripción. El de probabilidades da la descripción
        /// como "50 %". Si el catálogo no existe o la consulta falla, la tabla vuelve sin renglones
        /// (con las dos columnas).
        /// </summary>
        public static DataTable SelCatalogo(int catalogo, string filtro)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("descripcion");

            string query;
            switch (catalogo)
            {
                case CatalogoProbabilidad:
                    query = "SELECT ID, descripcion FROM (SELECT [IdProbabilidad] AS ID, CONCAT([PorcentajeProbabilidad], ' %') AS descripcion " +
                            "FROM [dbo].[SEGPorcentajeDeProbabilidad] WHERE StatusReg = 1) AS CAT " +
                            "WHERE descripcion LIKE @filtro ORDER BY ID";
                    break;
                default:
                    return dt;
            }

            try
            {
                using (SqlConnection con = new ClsMetodosCRM().GetConexionSQLComercial(""))
                {
                    if (con == null)
                        return dt;
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@filtro", "%" + (filtro ?? "").Trim() + "%");
                        new SqlDataAdapter(cmd).Fill(dt);
                    }
                }
            }
            catch (Exception)
            {
                dt.Clear();
            }
            return dt;
        }

        /// <summary>
        /// Da de alta el encabezado del seguimiento con los datos de FrmGenSegV2 (nomseg,
        /// actividadrealizar, folio, observaciones, probabilidad u otroProb, fechacierre, usuario,
        /// idUsuario, fuente, campania) y deja el id nuevo en id. La actividad, la fuente y la
        /// campaña llegan como texto y se buscan en sus catálogos. Devuelve (true, "") o
        /// (false, mensaje de error).
        /// </summary>
        public static KeyValuePair<bool, string> InsSeguimientoContacto(Dictionary<string, object> datos, ref int id)
        {
            ClsMetodosCRM metodosCRM = new ClsMetodosCRM();
            try
            {
                using (SqlConnection con = metodosCRM.GetConexionSQLComercial(""))
                {
                    if (con == null)
                        return new KeyValuePair<bool, string>(false, metodosCRM.mensaje);

                    string query =
                        "INSERT INTO [dbo].[SEGSeguimientosAClientesProspectos] " +
                        "([ClasificCliente], [IdUsuAsignado], [NombreSeg], [SegActARealizar_IdActARealizar], [FechaCap], [FechaSeg], " +
                        "[Vendedor], [IdCampania], [VentaPro], [Comentarios], [NumeroSeguimiento], [StatusReg], [IdUsuCapturo]) " +
                        "OUTPUT INSERTED.[IdSeguimiento] VALUES (" +
                        "COALESCE((SELECT TOP 1 Clasif_IdClasif FROM SYSCLISYSTARIFAS WHERE SysCli_IdClasif = 3 AND Clasif_Descripcion = @fuente), 0), " +
                        "@idUsuario, @nomseg, " +
                        "COALESCE((SELECT TOP 1 IdActARealizar FROM [dbo].[SEGActividadARealizar] WHERE Nombre = @actividad), 0), " +
                        "GETDATE(), @fechaSeg, @usuario, " +
                        "COALESCE((SELECT TOP 1 IdCampania FROM [dbo].[SEGCatCampanias] WHERE NombreCampania = @campania), 0), " +
                        "@probabilidad, @observaciones, @folio, 1, @idUsuario)";

                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@fuente", Texto(datos, "fuente"));
                        cmd.Parameters.AddWithValue("@idUsuario", Convert.ToInt32(Valor(datos, "idUsuario") ?? 0));
                        cmd.Parameters.AddWithValue("@nomseg", Texto(datos, "nomseg"));
                        cmd.Parameters.AddWithValue("@actividad", Texto(datos, "actividadrealizar"));
                        // La fecha llega como el texto del selector, en el formato de la cultura actual.
                        cmd.Parameters.AddWithValue("@fechaSeg", DateTime.TryParse(Texto(datos, "fechacierre"), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime fecha)
                            ? (object)fecha : DBNull.Value);
                        cmd.Parameters.AddWithValue("@usuario", Texto(datos, "usuario"));
                        cmd.Parameters.AddWithValue("@campania", Texto(datos, "campania"));
                        // Probabilidad del catálogo ("50") o, si viene vacía, la capturada a mano.
                        cmd.Parameters.AddWithValue("@probabilidad", decimal.TryParse(Texto(datos, "probabilidad"), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal prob)
                            ? prob : Convert.ToDecimal(Valor(datos, "otroProb") ?? 0));
                        cmd.Parameters.AddWithValue("@observaciones", Texto(datos, "observaciones"));
                        cmd.Parameters.AddWithValue("@folio", int.TryParse(Texto(datos, "folio"), out int folio) ? folio : 0);

                        id = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                return new KeyValuePair<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                return new KeyValuePair<bool, string>(false, ex.Message);
            }
        }

        /// <summary>
        /// Relaciona con el seguimiento datos["ID"] cada producto (columna ID) de datos["dtProd"],
        /// con ClsMetodosProductos.INSERT_UPDATE_RelacionSegProducto. Devuelve (true, "") o
        /// (false, mensaje) en el primer producto que falle.
        /// </summary>
        public static KeyValuePair<bool, string> ActualizarSeguimientoContacto(Dictionary<string, object> datos)
        {
            try
            {
                int idSeguimiento = Convert.ToInt32(datos["ID"]);
                DataTable productos = datos["dtProd"] as DataTable;
                if (productos == null)
                    return new KeyValuePair<bool, string>(true, "");

                ClsMetodosProductos metodosProductos = new ClsMetodosProductos();
                foreach (DataRow producto in productos.Rows)
                {
                    int idProducto = Convert.ToInt32(producto["ID"]);
                    // Se espera en otro hilo: este método se llama desde la interfaz y el método
                    // de datos continúa en el contexto de quien lo llama.
                    bool guardado = Task.Run(() => metodosProductos.INSERT_UPDATE_RelacionSegProducto(idSeguimiento, idProducto)).Result;
                    if (!guardado)
                        return new KeyValuePair<bool, string>(false, metodosProductos.mensajeError);
                }
                return new KeyValuePair<bool, string>(true, "");
            }
            catch (Exception ex)
            {
                return new KeyValuePair<bool, string>(false, ex.Message);
            }
        }

        private static object Valor(Dictionary<string, object> datos, string llave)
        {
            return datos.TryGetValue(llave, out object valor) ? valor : null;
        }

        private static string Texto(Dictionary<string, object> datos, string llave)
        {
            return Convert.ToString(Valor(datos, llave)) ?? "";
        }
    }

    public static class Financiero
    {
        /// <summary>
        /// Folios de los sistemas.
        /// </summary>
        public static class FolioV1
        {
            /// <summary>
            /// Último folio usado por el sistema, en la columna ultimofolio de un renglón. Para
            /// SEGUIMIENTO es el mayor NumeroSeguimiento registrado (0 si no hay). Si la consulta
            /// falla, dt vuelve sin renglones.
            /// </summary>
            public static void SelPorSistema(ENUM_SISTEMA_FOLIO sistema, out DataTable dt)
            {
                dt = new DataTable();
                dt.Columns.Add("ultimofolio");
                string query = "SELECT COALESCE(MAX([NumeroSeguimiento]), 0) AS ultimofolio FROM [dbo].[SEGSeguimientosAClientesProspectos]";
                try
                {
                    using (SqlConnection con = new ClsMetodosCRM().GetConexionSQLComercial(""))
                    {
                        if (con == null)
                            return;
                        using (SqlCommand cmd = new SqlCommand(query, con))
                        {
                            new SqlDataAdapter(cmd).Fill(dt);
                        }
                    }
                }
                catch (Exception)
                {
                    dt.Clear();
                }
            }

            /// <summary>
            /// Folios editados a mano del sistema. Este programa no tiene tabla de folios
            /// editados, así que la lista siempre vuelve vacía y se usa el folio consecutivo.
            /// </summary>
            public static List<FolioEditado> GetFolios(ENUM_SISTEMA_FOLIO sistema)
            {
                return new List<FolioEditado>();
            }
        }
    }
}
