using SISTEMA_DE_VENTAS;
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Lo que FrmGenSegV2_OLD.cs (BtnGuardar_Click, la generación anterior del editor de
    /// seguimientos, que ya no está conectada) pide de los seguimientos; cada método pasa por
    /// ClsMetodosGeneracionSeg o ClsMetodosProductos.
    /// </summary>
    public static class GestionSeg
    {
        /// <summary>
        /// Catálogo de probabilidades (SELECT_Probabilidad: ID, NOMBRE), el único que se pide (6).
        /// </summary>
        public static DataTable SelCatalogo(int catalogo, string filtro)
        {
            return Task.Run(() => new ClsMetodosGeneracionSeg().SELECT_Probabilidad()).Result;
        }

        /// <summary>
        /// Da de alta el seguimiento con INSERT_Seguimiento, que no devuelve el id nuevo: id queda
        /// como llega. Devuelve (true, "") o (false, mensaje de error).
        /// </summary>
        public static KeyValuePair<bool, string> InsSeguimientoContacto(Dictionary<string, object> datos, ref int id)
        {
            ClsMetodosGeneracionSeg metodosGenSeg = new ClsMetodosGeneracionSeg();
            bool error = Task.Run(() => metodosGenSeg.INSERT_Seguimiento(datos)).Result;
            return new KeyValuePair<bool, string>(!error, metodosGenSeg.mensajeError);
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
            /// SEGUIMIENTO es el anterior al consecutivo de SELECT_NumSeguimientos (0 si no hay
            /// seguimientos). Si la consulta falla, dt vuelve sin renglones.
            /// </summary>
            public static void SelPorSistema(ENUM_SISTEMA_FOLIO sistema, out DataTable dt)
            {
                dt = new DataTable();
                dt.Columns.Add("ultimofolio");
                ClsMetodosGeneracionSeg metodosGenSeg = new ClsMetodosGeneracionSeg();
                string siguiente = Task.Run(() => metodosGenSeg.SELECT_NumSeguimientos()).Result;
                if (metodosGenSeg.mensajeError.Length == 0)
                    dt.Rows.Add(siguiente.Length > 0 ? Convert.ToInt32(siguiente) - 1 : 0);
            }

            /// <summary>
            /// Folios editados a mano del sistema. Ni el código ni sus consultas tienen folios
            /// editados, así que la lista vuelve vacía y se usa el folio consecutivo.
            /// </summary>
            public static List<FolioEditado> GetFolios(ENUM_SISTEMA_FOLIO sistema)
            {
                return new List<FolioEditado>();
            }
        }
    }
}
