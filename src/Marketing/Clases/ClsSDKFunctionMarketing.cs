/*
 * Drives an external accounting SDK through the static ClsSDK wrapper to open a company and
 * create, edit, unlock and emit documents in it. setCurrentDirectory loads access data through
 * ClsMetodos, points the SDK at the install path read from the registry, logs in, selects the
 * package and opens the company; the document methods then make SDK calls in that session.
 * GeneraDocumentoComercial builds a header, asks for the next folio, adds the document, adds one
 * movement per row through AltaMovimientos and finally calls DesbloquearDocumento. Every method
 * returns true on failure. The SDK status is shared through the static ClsSDK.lError, and error
 * text goes to mensaje or sMensaje depending on the method.
 */
using System;
using System.Linq;
using System.Text;
using SISTEMA_DE_VENTAS.Clases;
using Microsoft.Win32;
using System.Data;

namespace SISTEMA_DE_VENTAS.Marketing.Clases
{
    public class ClsSDKFunctionMarketing
    {
        #region Variables
        /// <summary>
        /// Set to true only after fAbreEmpresa returns 0.
        /// </summary>
        public bool empresaAbierta = false;
        private bool nombrePaq = false; 
        private SISTEMA_DE_VENTAS.Clases.ClsMetodos metodos;
        bool error = false;
        /// <summary>
        /// Error text for setCurrentDirectory, ModificarDocumento and Timbrar; the other methods
        /// write to mensaje instead.
        /// </summary>
        public StringBuilder sMensaje = null;
        public string mensaje = "";
        /// <summary>
        /// Filled by fAltaDocumento, and read with folio after GeneraDocumentoComercial returns.
        /// </summary>
        public int lIDDocumento = 0;
        public double folio = 0;
        #endregion

        #region Funcion para abrir empresa SDK
        public bool setCurrentDirectory()
        {
            bool bError_Fun = false;
            metodos = new SISTEMA_DE_VENTAS.Clases.ClsMetodos();
            // When the access data reports an error, the whole SDK setup below is skipped.
            error = metodos.SELECT_ArchivoAcceso();
            if (error == false)
            {
                Int32 Estatus;
                Estatus = 0;

                sMensaje = new StringBuilder(512);

                // The '!' characters become backslashes to form a key path under
                // HKEY_LOCAL_MACHINE, whose "Path" value becomes the SDK working directory.
                string sKey = @"!SOFTWARE!Computación en Acción, SA CV!CONTPAQ I ADMINPAQ!Directory".Replace("!", "\\");
                ClsSDK.lLicencia = Convert.ToByte(171 + 34);
                RegistryKey rKey = Registry.LocalMachine.OpenSubKey(sKey);
                object oValor = rKey.GetValue("Path");
                long ls = ClsSDK.SetCurrentDirectory(oValor.ToString());

                // Each login runs only when its user field (index 7 or 9) is non-blank, so either,
                // both or neither may run.
                if (metodos.datosAA[7].Trim().Length > 0)
                {
                    ClsSDK.fInicioSesionSDK(metodos.datosAA[7], metodos.datosAA[8]);
                    if (Estatus != 0)
                    {
                        ClsSDK.rError(Estatus);
                        bError_Fun = true;
                        sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                    }
                }
                if (metodos.datosAA[9].Trim().Length > 0)
                {
                    Estatus = ClsSDK.fInicioSesionSDKCONTPAQi(metodos.datosAA[9], metodos.datosAA[10]);
                    if (Estatus != 0)
                    {
                        ClsSDK.rError(Estatus);
                        bError_Fun = true;
                        sMensaje = ClsSDK.rErrorRetornar(Estatus);
                    }
                }

                // Opening the company is tried only when the package name is accepted; on failure
                // empresaAbierta keeps its previous value.
                Estatus = ClsSDK.fSetNombrePAQ("CONTPAQ I COMERCIAL");

                if (Estatus != 0)
                {
                    nombrePaq = false;
                    sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                    bError_Fun = true;
                }
                else
                {
                    nombrePaq = true;

                    // Element 4 of the access data is passed to fAbreEmpresa as the company to
                    // open.
                    Estatus = ClsSDK.fAbreEmpresa(metodos.datosAA[4]);

                    if (Estatus != 0)
                    {
                        empresaAbierta = false;
                        bError_Fun = true;
                        sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                    }

                    else
                    {
                        empresaAbierta = true;
                    }
                }

            }
            return bError_Fun;
        }
        #endregion

        #region Funcion para parte de crear Documento
        public bool GeneraDocumentoComercial(string[] informacion, DataTable dtMovtos)
        {
            mensaje = "";
            bool bError_Fun = false;
            // Only rows with a non-empty sku become movements; the rest of the table is ignored.
            DataRow[] Filas = dtMovtos.Select("sku != ''");
            try
            {
                ClsSDK.tDocumento tDocto;
                tDocto = new ClsSDK.tDocumento();
                string sSerieDocumento = "";
                lIDDocumento = 0;
                int iSistemaOrigen = 0;
                folio = 0;

                // informacion is read by position from index 0 through 12, so it needs at least 13
                // elements; a bad number makes Convert throw, and the catch below turns that into
                // mensaje.
                string sCodConcepto = informacion[0];
                string sCodigoAgente = informacion[1];
                string sCodigoCteProv = informacion[2];
                double dDescuentoDoc1 = Convert.ToDouble(informacion[3]);
                double dDescuentoDoc2 = Convert.ToDouble(informacion[4]);
                string sFecha = informacion[5];
                // A blank element 6 leaves folio at 0 before it is passed by ref to
                // fSiguienteFolio.
                if(informacion[6].Trim().Length > 0)
                {
                    folio = Convert.ToDouble(informacion[6]);
                }                             
                double dImporte = Convert.ToDouble(informacion[7]);
                int iNumMoneda = Convert.ToInt32(informacion[8]);
                string sReferencia = informacion[9];
                double dTipoCambio = Convert.ToDouble(informacion[10]);

                if (informacion[12].Trim().Length > 0)
                {
                    sSerieDocumento = informacion[12];
                }

                // The folio is requested with the serie from informacion[12], which is also
                // applied to the document itself.
                ClsSDK.lError = ClsSDK.fSiguienteFolio(sCodConcepto, sSerieDocumento, ref folio);

                if (ClsSDK.lError == 0)
                {
                    tDocto.aCodConcepto = sCodConcepto;
                    tDocto.aCodigoAgente = sCodigoAgente;
                    tDocto.aCodigoCteProv = sCodigoCteProv;
                    tDocto.aDescuentoDoc1 = dDescuentoDoc1;
                    tDocto.aDescuentoDoc2 = dDescuentoDoc2;
                    tDocto.aFecha = sFecha;
                    tDocto.aFolio = folio;
                    tDocto.aImporte = dImporte;
                    tDocto.aNumMoneda = iNumMoneda;
                    tDocto.aReferencia = sReferencia;
                    tDocto.aSerie = sSerieDocumento.ToString();
                    tDocto.aSistemaOrigen = iSistemaOrigen;
                    tDocto.aTipoCambio = dTipoCambio;
                    tDocto.aGasto1 = 0;
                    tDocto.aGasto2 = 0;
                    tDocto.aGasto3 = 0;

                    // On success the SDK writes the new document id into lIDDocumento, which every
                    // movement is attached to.
                    ClsSDK.lError = ClsSDK.fAltaDocumento(ref lIDDocumento, ref tDocto);

                    if (ClsSDK.lError == 0)
                    {
                        foreach (DataRow item in Filas)
                        {
                            // Columns are taken by position: 7 units, 8 price, 4 product code, 19
                            // to 21 extra texts, 10 tax percent, 16 discount percent, 17 discount,
                            // 25 observations; informacion[11] is the warehouse for every row. The
                            // loop stops at the first movement that fails.
                            if (AltaMovimientos(lIDDocumento, Convert.ToDouble(item[7]), Convert.ToDouble(item[8]), item[4].ToString(), informacion[11], "", item[19].ToString(), item[20].ToString(), item[21].ToString(), item[10].ToString(), item[16].ToString(), item[17].ToString(), item[25].ToString()))
                            {
                                bError_Fun = true;
                                break;
                            }
                        }

                        // The unlock still runs after a failed movement, and the OR keeps an
                        // earlier failure: a movement error with a successful unlock still returns
                        // true.
                        bError_Fun = DesbloquearDocumento(sSerieDocumento, folio, sCodigoCteProv, sCodConcepto) || bError_Fun;
                    }
                    else
                    {
                        mensaje = ClsSDK.rErrorRetornar(ClsSDK.lError).ToString();
                        bError_Fun = true;
                    }
                }
                else
                {
                    mensaje = ClsSDK.rErrorRetornar(ClsSDK.lError).ToString();
                    bError_Fun = true;
                }

            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                bError_Fun = true;
            }

            return bError_Fun;
        }
        #endregion

        #region Funcion para parte de crear Documento con detalles
        /// <summary>
        /// Adds one line to document lIdDocto, then sets the extra fields through an edit/save
        /// cycle on that movement.
        /// </summary>
        public bool AltaMovimientos(int lIdDocto, double unidades, double precio, string codigoProducto, string codigoAlmacen, string referencia, string textoExtra1, string textoExtra2, string textoExtra3, string porcentajeImpuesto1, string porcentajeDescuento1, string descuento1, string observaciones)
        {
            bool bError_Fun = false;
            mensaje = "";
            ClsSDK.tMovimiento tMovto;
            tMovto = new ClsSDK.tMovimiento();
            int Movimiento = 0;

            tMovto.aUnidades = unidades;
            tMovto.aPrecio = precio;
            tMovto.aCosto = 0;
            tMovto.aCodProdSer = codigoProducto;
            tMovto.aCodAlmacen = codigoAlmacen;
            tMovto.aReferencia = referencia;

            // Movimiento receives the id the SDK assigns to the new line.
            ClsSDK.lError = ClsSDK.fAltaMovimiento(lIdDocto, ref Movimiento, ref tMovto);

            if (ClsSDK.lError != 0)                                          
            {
                mensaje = ClsSDK.rErrorRetornar(ClsSDK.lError).ToString();
                // When the insert fails, fBorraDocumento is called before returning, so the
                // caller's loop in GeneraDocumentoComercial stops.
                ClsSDK.fBorraDocumento();
                bError_Fun = true;
                return bError_Fun;
            }
            else
            {
                // All values are passed as strings; each fSetDatoMovimiento result is replaced by
                // the next, and only the fGuardaMovimiento result decides success.
                ClsSDK.fEditarMovimiento();
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("PorcentajeIMP1", porcentajeImpuesto1);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("PorcentajeDES1", porcentajeDescuento1);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("DESCUENTO1", descuento1);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("Observaciones", observaciones);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("textoExtra1", textoExtra1);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("textoExtra2", textoExtra2);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("textoExtra3", textoExtra3);

                ClsSDK.lError = ClsSDK.fGuardaMovimiento();
                if (ClsSDK.lError != 0)
                {
                    mensaje = ClsSDK.rErrorRetornar(ClsSDK.lError).ToString();
                    bError_Fun = true;
                    return bError_Fun;
                }
            }   

            return bError_Fun;
        }
        #endregion

        #region Funcion para el timbrado de documento
        public bool CrearDocumentos(string codigoConcepto, string serie, double folio, int tipoDoc, string formatoAmigable)
        {
            // Starts as failed and is cleared only when lError is not positive, so 0 or a negative
            // code such as -1 returns false.
            bool bError_Fun = true;
            
            // Delivers the XML for the document identified by concept, serie and folio; tipoDoc
            // and formatoAmigable are passed to the SDK unchanged.
            ClsSDK.lError = ClsSDK.fEntregEnDiscoXML(codigoConcepto, serie, folio, tipoDoc, formatoAmigable);

            if (ClsSDK.lError > 0)
            {
                mensaje = ClsSDK.rError(ClsSDK.lError).ToString();
            }
            else
            {
                bError_Fun = false;
            }

            return bError_Fun;
        }
        #endregion


        #region Funcion para actualizar documento
        /// <summary>
        /// Edits whichever document the SDK currently has selected; only the fGuardaDocumento
        /// result is checked.
        /// </summary>
        public bool ModificarDocumento(string campo, string info)
        {
            bool bError_Fun = false;

            ClsSDK.fEditarDocumento();
            ClsSDK.fSetDatoDocumento(campo, info);

            ClsSDK.lError = ClsSDK.fGuardaDocumento();

            if (ClsSDK.lError != 0)
            {
                sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                bError_Fun = true;
            }

            return bError_Fun;
            #endregion
        }

        #region metodo para desbloquear documento
        /// <summary>
        /// Returns true only when the lookup fails or the unlock returns a positive code; a
        /// document that is not locked, or whose lock state cannot be read, counts as success.
        /// </summary>
        public bool DesbloquearDocumento(string serie, double folio, string codCliente, string sCodConcepto) 
        {
            bool bError_Fun = false;
            int iBloqueado = 0;

            // The folio is converted to text for the lookup, so a folio of 15 is searched as "15".
            ClsSDK.lError = ClsSDK.fBuscarDocumento(sCodConcepto, serie, folio.ToString());
            if (ClsSDK.lError == 0)
            {
                ClsSDK.lError = ClsSDK.fDocumentoBloqueado(ref iBloqueado);
                if (ClsSDK.lError == 0 && iBloqueado == 1)
                {
                    ClsSDK.lError = ClsSDK.fDesbloqueaDocumento();
                    if (ClsSDK.lError > 0)
                    {
                        bError_Fun = true;
                        mensaje = ClsSDK.rError(ClsSDK.lError).ToString();
                        return bError_Fun;
                    }
                }
            }
            else {
                bError_Fun = true;
                mensaje = ClsSDK.rError(ClsSDK.lError).ToString();                
            }

            return bError_Fun;
        }
        #endregion

        /// <summary>
        /// Emits the document identified by concept, serie and folio using the given password; any
        /// non-zero code is treated as failure, with its text left in sMensaje.
        /// </summary>
        public bool Timbrar(string codigoConcepto, string serie, double folio, string password)
        {
            bool bError_Fun = false;

            ClsSDK.lError = ClsSDK.fEmitirDocumento(codigoConcepto, serie, folio, password, "");
            if (ClsSDK.lError != 0)
            {
                bError_Fun = true;
                sMensaje = ClsSDK.rError(ClsSDK.lError);
            }

            return bError_Fun;
        }
    }
}
