using MetroFramework.Forms;
using System;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmGenSegV2 : MetroForm
    {
        /// <summary>
        /// GuardarRelProdSeg lo apaga al guardar los productos del grid; ninguna línea lo lee.
        /// </summary>
        bool modificarDgvNumFilas = false;

        private int numeroGlobal = 0;

        /// <summary>
        /// Número del seguimiento, con el que INSERT_Seguimiento lo da de alta y al que se ligan los
        /// productos en rel_seg_prod: el que consulta ObtenerNumSeguimiento (numeroGlobal) o, si no
        /// lo hay, IdSeguimiento, el seguimiento abierto.
        /// </summary>
        int modNumeroGlobal
        {
            get { return numeroGlobal != 0 ? numeroGlobal : IdSeguimiento; }
            set { numeroGlobal = value; }
        }

        /// <summary>
        /// Borra los productos ligados al seguimiento antes de volver a insertarlos. Devuelve
        /// false si el borrado falla.
        /// </summary>
        private Task<bool> EliminarRelacionProd()
        {
            return Tarea.EjecutarSentenciasInsercionAsync($"delete from rel_seg_prod where IdSeg = {modNumeroGlobal}");
        }

        /// <summary>
        /// Ejecuta sentencias SQL en la base del CRM (la conexión de ClsMetodosCRM).
        /// </summary>
        private static class Tarea
        {
            /// <summary>
            /// Devuelve true si las sentencias se ejecutaron.
            /// </summary>
            public static Task<bool> EjecutarSentenciasInsercionAsync(string query)
            {
                return Task.Run(() =>
                {
                    ClsMetodosCRM metodosCRM = new ClsMetodosCRM();
                    var conexion = metodosCRM.GetConexionSQLComercial("");
                    return conexion != null && metodosCRM.customQuery(conexion, query);
                });
            }
        }

        /// <summary>
        /// Recalcula el subtotal al cambiar de moneda. Load también lo llama con sender y e en null.
        /// </summary>
        private void CmbMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        /// <summary>
        /// Deja la pantalla lista para un seguimiento nuevo: sin cliente, contacto, productos,
        /// observaciones ni selección en los catálogos. El propietario, la moneda, la probabilidad
        /// capturada a mano y el folio se conservan (el folio se vuelve a consultar después de
        /// guardar).
        /// </summary>
        private void Limpiar()
        {
            IdCliente = 0;
            IdContacto = null;
            IdSeguimiento = 0;
            numeroGlobal = 0;
            Datos.Clear();
            DatosContactos.Clear();
            DatosProductos.Clear();
            ImportesProductos.Clear();
            CantidadesProductos.Clear();
            ProductosSel.Clear();

            LblRazonSocial.Text = string.Empty;
            LblCodigoCliente.Text = string.Empty;
            LblContacto.Text = null;
            LblTel1.Text = string.Empty;
            LblTel2.Text = string.Empty;
            LblTel3.Text = string.Empty;
            LblTel4.Text = string.Empty;
            LblCorreo.Text = string.Empty;
            BtnContactoCliente.Visible = false;

            CmbNomSeg.SelectedIndex = -1;
            CmbActAReal.SelectedIndex = -1;
            CmbFCliente.SelectedIndex = -1;
            CmbCamp.SelectedIndex = -1;
            CmbProb.SelectedIndex = -1;
            DtpFechaCierre.Value = DateTime.Today;
            RtxObservaciones.Text = string.Empty;

            dtProd.Rows.Clear();
            ChkDgv.Checked = false;
            Total = 0;
            CalcularTotal();
        }
    }
}
