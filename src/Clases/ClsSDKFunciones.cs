using System;
using System.Text;
using Microsoft.Win32;

namespace SISTEMA_DE_VENTAS.Clases
{
    /// <summary>
    /// Esta clase implementa el metodo mas sencillo para utilizar la dll y reducir cantidad de codigo a utilizar 
    /// </summary>
    class ClsSDKFunciones
    {
        /// <summary>
        /// This becomes true only after fSetNombrePAQ and fAbreEmpresa have both returned 0 in
        /// setCurrentDirectory.
        /// </summary>
        public bool empresaAbierta;
        private bool nombrePaq;
        private ClsMetodos metodos;
        private bool error;
        /// <summary>
        /// Mensaje de error
        /// </summary>
        public StringBuilder sMensaje;
        /// <summary>
        /// Holds the id filled in by fAltaDocumento. It is reset to 0 at the start of every
        /// AltaDocumento, so it stays 0 when the creation fails.
        /// </summary>
        public Int32 lIdDocumento;

        /// <summary>
        /// Constructor de la clase ClsSDKFunciones
        /// </summary>
        #region constructors
        public ClsSDKFunciones()
        {
            this.empresaAbierta = false;
            this.nombrePaq = false;
            this.error = false;
            this.sMensaje = null;
            this.lIdDocumento = 0;
        }

        #endregion constructors

        #region verificar sdk
        /// <summary>
        /// Se ha creado una forma automatica de verificar que las dlls necesarias se encuentren en el programa
        /// Este metodo busca todos los datos necesrios para la conexion sin necesidad de que el usuario proporcione los datos de acceso o conexion
        /// </summary>
        /// <returns>Retorna falso si el proceso no pudo ser completado, no hay procesos que liberar en este caso</returns>
        public bool setCurrentDirectory()
        {
            // Each call builds a new ClsMetodos and reloads the access data. The SDK steps below
            // run only when SELECT_ArchivoAcceso returns false.
            this.metodos = new ClsMetodos();
            this.error = this.metodos.SELECT_ArchivoAcceso();
            // Becomes true only when a step below reports an error. When the access data is not
            // loaded, no step runs and false is returned.
            bool e = false;
            if (!this.error)
            {
                int i = 0;
                sMensaje = new StringBuilder(512);
                string nIni = "SOFTWARE\\Computación en Acción, SA CV\\CONTPAQ I COMERCIAL\\4.0";
                ClsSDK.lLicencia = Convert.ToByte(205);
                // OpenSubKey returns null when the key does not exist, and the GetValue call on
                // the next line then throws. A 32-bit process reads the 32-bit registry view.
                RegistryKey rk1 = Registry.LocalMachine.OpenSubKey(nIni);
                object folder = rk1.GetValue("DirectorioBase");
                // All SDK calls after this point run with the process working directory set to the
                // registry's DirectorioBase.
                long res = ClsSDK.SetCurrentDirectory(folder.ToString());

                // Index 7 is passed as the user and 8 as the password, 9 and 10 go to the second
                // login, and 4 is the company directory. datosAA must therefore hold at least 11
                // entries.
                if (this.metodos.datosAA[7].Trim().Length > 0)
                {
                    ClsSDK.fInicioSesionSDK(this.metodos.datosAA[7], this.metodos.datosAA[8]);
                    if (i != 0)
                    {
                        ClsSDK.rError(i);
                        e = true;
                        sMensaje = ClsSDK.rErrorRetornar(i);
                    }
                }

                if (this.metodos.datosAA[9].Trim().Length > 0)
                {
                    i = ClsSDK.fInicioSesionSDKCONTPAQi(this.metodos.datosAA[9], this.metodos.datosAA[10]);
                    if (i != 0)
                    {
                        ClsSDK.rError(i);
                        e = true;
                        sMensaje = ClsSDK.rErrorRetornar(i);
                    }
                }


                // The product name must be set before opening the company. If this call fails,
                // fAbreEmpresa is never attempted and empresaAbierta stays false.
                i = ClsSDK.fSetNombrePAQ("CONTPAQ");
                if (i != 0)
                {
                    this.nombrePaq = false;
                    sMensaje = ClsSDK.rErrorRetornar(i);
                    e = true;
                }
                else
                {
                    this.nombrePaq = true;
                    i = ClsSDK.fAbreEmpresa(this.metodos.datosAA[4]);

                    if (i != 0)
                    {
                        this.empresaAbierta = false;
                        e = true;
                        sMensaje = ClsSDK.rErrorRetornar(i);
                    }
                    else
                    {
                        this.empresaAbierta = true;
                    }
                }


            }
            return e;
        }

        #endregion verificar sdk

        #region Altas
        /// <summary>
        /// Este metodo necesita todos los datos del documento a dar de alta en la comexion del contpaq
        /// Nota cuales son los campos obligatorios y cuales no
        /// </summary>
        /// <param name="serie">Serie del documento</param>
        /// <param name="folio">Folio del documento</param>
        /// <param name="moneda">Si es peso o dolar</param>
        /// <param name="codigoCliente">Codigo del cliente en cuestion</param>
        /// <param name="codigoConcepto">Flujo de documento</param>
        /// <param name="fecha">Datetime con la este documento</param>
        /// <param name="codigoAgente">Codigo del agent eencargado de realizar la facturacion</param>
        /// <param name="tipoCambio">El tipo de cambio al que se factura</param>
        /// <param name="descuento">Descuento a aplicar</param>
        /// <param name="total">El monto total o el importe segun sea el caso</param>
        /// <param name="regFolio">Folio si aplica</param>
        /// <param name="observacion">Observaciones varias</param>
        public bool AltaDocumento(string serie, double folio, string moneda, string codigoCliente,
                                string codigoConcepto, DateTime fecha, string codigoAgente,
                                 double tipoCambio, double descuento, double total, ref double regFolio, string observacion, String formaPago = "01")
        {
            bool e = false;
            double fol = 0;
            ClsSDK.tDocumento tDocumentoVentas = new ClsSDK.tDocumento();
            // The document always uses the folio returned by fSiguienteFolio. That folio reaches
            // the caller through regFolio even when the later steps fail.
            ClsSDK.lError = ClsSDK.fSiguienteFolio(codigoConcepto, serie, ref fol);
            regFolio = fol;
            this.lIdDocumento = 0;
            this.sMensaje = null;
            //cargando datos del documento

            tDocumentoVentas.aAfecta = 1; //Este documento afecta la contabilidad?
            tDocumentoVentas.aFolio = fol;
            tDocumentoVentas.aCodConcepto = codigoConcepto;
            tDocumentoVentas.aSerie = serie;
            // Produces month/day/year without padding. For example, month 12 and day 5 give
            // "12/5/" followed by the year.
            tDocumentoVentas.aFecha = fecha.Month + "/" + fecha.Day + "/" + fecha.Year;
            tDocumentoVentas.aCodigoCteProv = codigoCliente;
            tDocumentoVentas.aCodigoAgente = codigoAgente;
            tDocumentoVentas.aSistemaOrigen = 0;
            tDocumentoVentas.aTipoCambio = tipoCambio;
            // Only these exact strings are mapped. Any other value of moneda leaves aNumMoneda at
            // the struct default of 0.
            if (moneda == "NACIONAL") { tDocumentoVentas.aNumMoneda = 1; } else if (moneda == "DÓLAR") { tDocumentoVentas.aNumMoneda = 2; };

            //Estos datos se calculan despues de guardar el documento 
            tDocumentoVentas.aImporte = (0);
            tDocumentoVentas.aDescuentoDoc1 = (0);
            tDocumentoVentas.aDescuentoDoc2 = (0);
            tDocumentoVentas.aGasto1 = (0);
            tDocumentoVentas.aGasto2 = (0);
            tDocumentoVentas.aGasto3 = (0);
            // On success, lIdDocumento receives the id of the new document. AltaMovimientos
            // expects this id as lIdDocto.
            ClsSDK.lError = ClsSDK.fAltaDocumento(ref this.lIdDocumento, ref tDocumentoVentas);
            if (ClsSDK.lError != 0)
            {
                this.sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                Console.WriteLine();
                Console.WriteLine(this.sMensaje);
                Console.WriteLine();
                e = true;
            }
            else
            {

                // The payment fields are not part of tDocumento. They are set on the saved
                // document through the edit, set, save sequence.
                ClsSDK.fEditarDocumento();

                //observacion de encabezado
                if (!observacion.Equals(""))
                {
                    ClsSDK.fSetDatoDocumento("Observaciones", observacion);
                }



                //forma de pago
                string metodoPago = "PPD";
                // Only code "19" maps to PUE. Every other code, including the default "01", gives
                // PPD.
                if (formaPago.Equals("19"))
                {
                    metodoPago = "PUE";
                }




                ClsSDK.fSetDatoDocumento("CFORMADEPAGOSAT", formaPago);
                ClsSDK.fSetDatoDocumento("CMETODODEPAGO", metodoPago);

                // Only the result of this save decides the return value. The return codes of the
                // fSetDatoDocumento calls above are not kept.
                ClsSDK.lError = ClsSDK.fGuardaDocumento();
                if (ClsSDK.lError != 0)
                {
                    this.sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                    e = true;
                }

            }
            return e;
        }

        /// <summary>
        /// Metodo que contiene todas las opciones requeridas para hacer una alta de documentos con el sistema CONTPAQ
        /// </summary>
        /// <param name="serie">Establece la serie del docuemnto (OBLIGATORIO)</param>
        /// <param name="lIdDocto">Id del documento que se compara (OBLIGATORIO)</param>
        /// <param name="dSubTotal">Subtotal de la partida (OBLIGATORIO)</param>
        /// <param name="codigoProducto">El codigo corresponde al producto que se esta dando de alta en este momento (OBLIGATORIO)</param>
        /// <param name="codigoAlmacen">Corresponde al id del almacen que utilizará el producto</param>
        /// <param name="unidades">La cantidad de unidades que se mandaron a imprimir (Factura, Pedido)</param>
        /// <param name="precio">El precio unitario del producto, no la suma si no el precio unitario, ejem $20.00 y no $100.00 (OBLIGATORIO)</param>
        /// <param name="PORCENTAJEIMPUESTO1">Es el impuesto IVA</param>
        /// <param name="IMPUESTO1">CAMPO OBLIGATORIO IVA_16_00 O IVA_00_00 EN DONDE LOS ULTIMOS DOS NUMEROS DESPUES DEL GUION BAJO CORRESPONDEN A EL % DE IVA A COBRAR</param>
        /// <param name="PORCENTAJERETENCION1">Es la Retencion del impuesto RET</param>
        /// <param name="RETENCION1">CAMPO OBLIGATORIO</param>
        /// <param name="PORCENTAJERETENCION2">ISH deder </param>
        /// <param name="RETENCION2">aqui colocar ISH_00_00</param>
        /// <param name="PORCENTAJEDESCUENTO">Descuento por monto</param>
        /// <param name="DESCUENTO">AQUI SE COLOCA EL DESCUENTO</param>
        /// <param name="observacionMov">Observaciones generales</param>
        /// <param name="IdUnidad">AQUI SE COLOCARAN LAS UNIDADES O EL NUMERO DE PIEZAS DE UN PRODUCTOS CORRESPONDIENTE A UN TOTAL</param>
        /// <param name="REFERENCIA">ESTA REFERENCIA TAMBIEN CONOCIDA COMO FOLIO PUEDE PROPORCIONAR INFORMACIÓN IMPORTANTE, PUEDE SER OBLIGATORIA</param>
        public bool AltaMovimientos(string serie, Int32 lIdDocto, double dSubTotal, string codigoProducto, string codigoAlmacen,
            double unidades, double precio, string PORCENTAJEIMPUESTO1, string IMPUESTO1, string PORCENTAJERETENCION1, string RETENCION1,
            string PORCENTAJERETENCION2, string RETENCION2, string PORCENTAJEDESCUENTO, string DESCUENTO, String observacionMov = "", String IdUnidad = "", String REFERENCIA = "")
        {
            bool e = false;
            this.sMensaje = null;
            ClsSDK.tMovimiento tMovimientoVentas = new ClsSDK.tMovimiento();
            int movimiento = 0;
            tMovimientoVentas.aCodAlmacen = codigoAlmacen;
            tMovimientoVentas.aCodProdSer = codigoProducto;
            tMovimientoVentas.aUnidades = unidades;
            tMovimientoVentas.aPrecio = precio;
            tMovimientoVentas.aCosto = 0;

            // lIdDocto must be the id from a successful AltaDocumento. On success, movimiento
            // receives the new line id.
            ClsSDK.lError = ClsSDK.fAltaMovimiento(lIdDocto, ref movimiento, ref tMovimientoVentas);
            if (ClsSDK.lError != 0)
            {
                this.sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                // Cancels the pending changes on the document when the line could not be added, so
                // the caller gets true and no partial line.
                ClsSDK.fBorraDocumento();
                e = true;
            }
            else
            {

                //cargando datos del movimiento

                ClsSDK.fEditarMovimiento();
                // Each assignment overwrites the previous code. Only the fGuardaMovimiento result
                // below decides the return value.
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CPORCENTAJEIMPUESTO1", PORCENTAJEIMPUESTO1);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CPORCENTAJERETENCION1", PORCENTAJERETENCION1);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CPORCENTAJERETENCION2", PORCENTAJERETENCION2);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CPORCENTAJEDESCUENTO1", PORCENTAJEDESCUENTO);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CTEXTOEXTRA1", observacionMov);
                ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CREFERENCIA", REFERENCIA);
                // The extra unit fields are set only when a unit id is given. double.ToString()
                // follows the current culture, so the decimal separator depends on the machine
                // settings.
                if (IdUnidad != "")
                {
                    ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CIDUNIDAD", IdUnidad);
                    ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CUNIDADADICIONAL1", unidades.ToString());
                    ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CPRECIOADICIONAL1", precio.ToString());
                    ClsSDK.lError = ClsSDK.fSetDatoMovimiento("CIMPORTEADICIONAL1", precio.ToString());
                }
                ClsSDK.lError = ClsSDK.fGuardaMovimiento();
                if (ClsSDK.lError != 0)
                {
                    this.sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                    e = true;
                }
            }
            return e;
        }

        #endregion Altas

        #region misceláneos_
        /// <summary>
        /// Actualiza los descuentos del documento
        /// </summary>
        /// <param name="campo">El campo a moficar, descuento,etc</param>
        /// <param name="info">Se espera que sea numerico, esta es la informacion nueva a colocar</param>
        /// <returns>Falso si no se pudo realizar la accion en caso contrario falso</returns>
        public bool ModificarDocumento(String campo, string info)
        {
            // Acts on whatever document the SDK currently has selected. Returns true only when the
            // save fails.
            bool e = false;
            ClsSDK.fEditarDocumento();
            ClsSDK.fSetDatoDocumento(campo, info);
            ClsSDK.lError = ClsSDK.fGuardaDocumento();
            if (ClsSDK.lError != 0)
            {
                this.sMensaje = ClsSDK.rErrorRetornar(ClsSDK.lError);
                e = true;
            }
            return e;
        }

        /// <summary>
        /// Desbloquea un documento que se encuentra en uso para evitar errores 4246
        /// </summary>
        /// <param name="serie">Serie en cuestion donde se que busca el folio</param>
        /// <param name="folio">FOlio inical a buscar para luego buscar su contenido</param>
        /// <param name="codCliente">Codigo del cliente asociado a este documento</param>
        /// <param name="sCodConcepto">Codigo de concepto del documento</param>
        public void DesbloquearDocumento(string serie, double folio, string codCliente, String sCodConcepto)
        {
            int bloqueado = 0;
            // The document is located by concept, series and folio as text. For example, 125.0
            // becomes "125".
            ClsSDK.lError = ClsSDK.fBuscarDocumento(sCodConcepto, serie, folio.ToString());
            if (ClsSDK.lError == 0)
            {
                ClsSDK.lError = ClsSDK.fDocumentoBloqueado(ref bloqueado);
                if (ClsSDK.lError == 0)
                {
                    // Only a flag of exactly 1 triggers the unlock. Any other value leaves the
                    // document as it is.
                    if (bloqueado == 1)
                    {
                        ClsSDK.lError = ClsSDK.fDesbloqueaDocumento();
                        if (ClsSDK.lError == 0)
                        {
                            StringBuilder buffer = new StringBuilder(30);

                            ClsSDK.lError = ClsSDK.fLeeDatoDocumento("CNOMBREINSTITUCION", buffer, 30);
                            if (ClsSDK.lError == 0)
                            {
                            }

                        }
                        else
                        {
                            ClsSDK.rError(ClsSDK.lError);
                        }
                    }



                }
            }
            else { ClsSDK.rError(ClsSDK.lError); }
        }

        /// <summary>
        /// Timbra un documento. Generalmente el documento que se necesita timbrar es una Factura, o Nota de Credito
        /// </summary>
        /// <param name="codigoConcepto">El codigo de concepto es la clave con la que esta definida la serie a modificar (Ejemplo F para "FACTURA")</param>
        /// <param name="serie">Una serie es la cedena que concatenada a un folio, completa el numero identificador de un documento.(EJ:serie A con folio 5 para crear documento A5)</param>
        /// <param name="folio">Corresponde al folio del doumento a Timbrar</param>
        /// <param name="password">Certificado digital</param>
        public bool Timbrar(String codigoConcepto, string serie, Double folio, String password)
        {
            bool e = false;

            // Passes an empty string as the additional file argument.
            ClsSDK.lError = ClsSDK.fEmitirDocumento(codigoConcepto, serie, folio, password, "");

            if (ClsSDK.lError != 0)
            {
                e = true;
                // Uses rError instead of rErrorRetornar, so a failed stamping fills sMensaje
                // without showing a dialog.
                this.sMensaje = ClsSDK.rError(ClsSDK.lError);
            }
            return e;

        }
        #endregion misceláneos_
    }
}
