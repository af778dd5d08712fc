using System;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;

/// <summary>
/// Esta clase contiene los metodos, estructuras y funciones de las SDK
/// Esta clase permite encapsular las funciones ofrecidas por las SDK en una manera mas sencilla para utilizar en Visual Basic y C#
/// </summary>
namespace SISTEMA_DE_VENTAS.Clases
{
    /// <summary>
    /// Every member is static, so lError and lLicencia are shared by all callers. ClsSDKFunciones
    /// stores each SDK return code in lError, so read it right after the call, before the next call
    /// overwrites it.
    /// </summary>
    class ClsSDK
    {
        public static byte lLicencia;
        /// <summary>
        /// Zero means success. Any other value is an SDK error code, which rError and
        /// rErrorRetornar turn into text.
        /// </summary>
        public static int lError;

        /// <summary>
        /// Constructor de la clase ClsSDK, esta clase es usada para utilizar las funciones de las SDK en VB y C#
        /// </summary>
        #region Constructors
        public ClsSDK()
        {
        }

        #endregion Constructors

        public class constantes
        {

            #region Constructors
            public constantes()
            {
            }

            #endregion Constructors
        }

        /// <summary>
        /// Estructura Documento que define algunos campos que puede usar los metodos
        /// </summary>
        #region Structs

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tDocumento
        {
            /// <summary>
            /// The field order, the field types and Pack = 4 must match the native structure byte
            /// for byte. Reordering fields, or changing a double to a float, shifts every later
            /// field the DLL reads.
            /// </summary>
            public double aFolio;
            public int aNumMoneda;
            public double aTipoCambio;
            public double aImporte;
            public double aDescuentoDoc1;
            public double aDescuentoDoc2;
            public int aSistemaOrigen;
            /// <summary>
            /// The structure uses the default ANSI charset, so each ByValTStr is a fixed byte array
            /// stored inline. SizeConst counts the terminating null, so a SizeConst of 31 holds at
            /// most 30 characters and the marshaller cuts longer values.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string aCodConcepto;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string aSerie;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
            public string aFecha;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string aCodigoCteProv;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string aCodigoAgente;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string aReferencia;
            /// <summary>
            /// AltaDocumento always sets this to 1.
            /// </summary>
            public int aAfecta;
            public double aGasto1;
            public double aGasto2;
            public double aGasto3;


        }
        /// <summary>
        /// Estructura movimientos que determina cuales son los campos que necesitan ser llenados para la creacion de un movimiento
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tMovimiento
        {
            /// <summary>
            /// The same layout rule applies here: field order and Pack = 4 must match the native
            /// structure, and each SizeConst includes the null terminator.
            /// </summary>
            public int aConsecutivo;
            public double aUnidades;
            public double aPrecio;
            public double aCosto;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string aCodProdSer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string aCodAlmacen;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string aReferencia;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string aCodClasificacion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cTextoExtra1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cTextoExtra2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cTextoExtra3;

        }

        /// <summary>
        /// This structure has to match the native client and supplier structure exactly. All fields
        /// are marshalled in declaration order, whether public or not.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tCteProv
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string cCodigoCliente;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
            public string cRazonSocial;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
            public string cFechaAlta;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string cRFC;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string cCURP;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cDenComercial;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cRepLegal;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
            public string cNombreMoneda;
            public int cListaPreciosCliente;
            public double cDescuentoMovto;
            public int cBanVentaCredito;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionCliente1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionCliente2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionCliente3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionCliente4;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionCliente5;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionCliente6;
            public int cTipoCliente;
            public int cEstatus;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
            public string cFechaBaja;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
            public string cFechaUltimaRevision;
            public double cLimiteCreditoCliente;
            public int cDiasCreditoCliente;
            public int cBanExcederCredito;
            public double cDescuentoProntoPago;
            public int cDiasProntoPago;
            /// <summary>
            /// This field is private but still marshalled in its slot. Removing it, or changing its
            /// type, would move every field after it.
            /// </summary>
            double cInteresMoratorio;
            public int cDiaPago;
            public int cDiasRevision;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
            public string cMensajeria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
            public string cCuentaMensajeria;
            public int cDiasEmbarqueCliente;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string cCodigoAlmacen;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string cCodigoAgenteVenta;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
            public string cCodigoAgenteCobro;
            public int cRestriccionAgente;
            public double cImpuesto1;
            public double cImpuesto2;
            public double cImpuesto3;
            public double cRetencionCliente1;
            public double cRetencionCliente2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionProveedor1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionProveedor2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionProveedor3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionProveedor4;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionProveedor5;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string cCodigoValorClasificacionProveedor6;
            public double cLimiteCreditoProveedor;
            public int cDiasCreditoProveedor;
            public int cTiempoEntrega;
            public int cDiasEmbarqueProveedor;
            public double cImpuestoProveedor1;
            public double cImpuestoProveedor2;
            public double cImpuestoProveedor3;
            public double cRetencionProveedor1;
            public double cRetencionProveedor2;
            public int cBanInteresMoratorio;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cTextoExtra1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cTextoExtra2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
            public string cTextoExtra3;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
            public string cFechaExtra;
            public double cImporteExtra1;
            public double cImporteExtra2;
            public double cImporteExtra3;
            public double cImporteExtra4;

        }

        #endregion
        /// <summary>
        /// Declaracion de los metodos externos en ./MGWSERVICIOS.dll 
        /// Esta declaración puede encontrarse en el compendio de programación.
        /// </summary>
        #region Externs


        #region funciones udll

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fLeeDatoDocumento")]
        public static extern int
        fLeeDatoDocumento(
            [MarshalAs(UnmanagedType.LPStr)] string aCampo,
            StringBuilder aValor,
            int aLen);
        /// <summary>
        /// The folio travels as text. DesbloquearDocumento builds it with double.ToString(), so
        /// 125.0 is sent as "125".
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fBuscarDocumento")]
        public static extern int
        fBuscarDocumento(
            String aCodConcepto,
            String aSerie,
            string aFolio);

        /// <summary>
        /// The lock flag is written through the ref argument. DesbloquearDocumento calls this only
        /// after a successful fBuscarDocumento, and it treats a value of 1 as locked.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fDocumentoBloqueado")]
        public static extern int
        fDocumentoBloqueado(
            ref int aBloqueado);

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fDesbloqueaDocumento")]
        public static extern int
        fDesbloqueaDocumento();

        /// <summary>
        /// setCurrentDirectory passes a user and a password here, taken from indices 9 and 10 of
        /// the access data.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fInicioSesionSDKCONTPAQi")]
        public static extern int
        fInicioSesionSDKCONTPAQi(
            string aCampo,
            string aValor);

        #endregion

        #region funciones api extras (winapi)

        /// <summary>
        /// Returns 0 (ERROR_SUCCESS) on success. A handle obtained here must later be released with
        /// RegCloseKey.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        public static extern int RegOpenKeyEx(
            UIntPtr hKey,
            string subKey,
            int ulOptions,
            int samDesired,
            out UIntPtr hkResult);

        [DllImport("advapi32")]
        public static extern int RegCloseKey(UIntPtr hKey);

        /// <summary>
        /// lpcbData is a size in bytes, not in characters. For this W entry point, a StringBuilder
        /// with capacity n allows n * 2 bytes.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "RegQueryValueExW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int RegQueryValueEx(
            UIntPtr hKey,
            string lpValueName,
            int lpReserved,
            out uint lpType,
            StringBuilder lpData,
            ref uint lpcbData);
        /// <summary>
        /// Directorio de trabajo
        /// </summary>
        /// <param name="pPtrDirActual">Directorio que se establecerá como el actual</param>
        [DllImport("KERNEL32", EntryPoint = "SetCurrentDirectory")]
        public static extern int SetCurrentDirectory(string pPtrDirActual);

        #endregion

        #region funciones y procedimientos udll

        /// <summary>
        /// Returns an int status code, following the other SDK calls.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fInicializaSDK")]
        public static extern
        int fInicializaSDK();

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fTerminaSDK")]
        public static extern
        void fTerminaSDK();

        /// <summary>
        /// Takes the company directory. setCurrentDirectory treats 0 as opened and any other value
        /// as an error to display.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fAbreEmpresa")]
        public static extern
        int fAbreEmpresa(
            string Directorio);

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fCierraEmpresa")]
        public static extern
        void fCierraEmpresa();

        /// <summary>
        /// The native side writes up to Longitud characters into Mensaje. The StringBuilder
        /// capacity must therefore be at least Longitud; rError and rErrorRetornar both use 512 for
        /// each.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fError")]
        public static extern
        void fError(
            int NumeroError,
            StringBuilder Mensaje,
            int Longitud);
        /// <summary>
        /// Inicio de sesion de usuario contra la SDK
        /// </summary>
        /// <param name="aUsuario">Usuario</param>
        /// <param name="aContrasenia">Contraseña</param>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fInicioSesionSDK")]
        public static extern
        void fInicioSesionSDK(string aUsuario, string aContrasenia);

        /// <summary>
        /// setCurrentDirectory calls this before fAbreEmpresa. The company is opened only when this
        /// call returns 0.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fSetNombrePAQ")]
        public static extern
        int fSetNombrePAQ(string aNombrePAQ);





        /// <summary>
        /// Cancela las modificaciones hechas sobre el documento. 
        /// </summary>
        /// <returns>Código de error</returns>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fBorraDocumento")]
        public static extern
        int fBorraDocumento();
        #endregion

        #region funciones y comandos udll

        /// <param name="atDocumento">estructura con informacion general del documento, como -fecha, tpo de cambio,total,etc</param>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fAltaDocumento")]
        public static extern
        int fAltaDocumento(ref int aIdDocumento, ref ClsSDK.tDocumento atDocumento);

        /// <summary>
        /// Agrega un movimiento (partida) a un documento existente
        /// </summary>
        /// <param name="aIdDocumento">Para refefrencia se establece 0</param>
        /// <param name="atMovimiento"> Contiene informacion del movimiento en particular</param>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fAltaMovimiento")]
        public static extern
        int fAltaMovimiento(int aIdDocumento, ref int aIdMovimiento, ref ClsSDK.tMovimiento atMovimiento);
        /// <summary>
        /// Header fields follow an edit, set, save sequence: fEditarDocumento, then
        /// fSetDatoDocumento for each field, then fGuardaDocumento. AltaDocumento and
        /// ModificarDocumento both keep this order.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fEditarDocumento")]
        public static extern
        int fEditarDocumento();
        /// <summary>
        /// Busca la siguiente serie a utilizar por concepto
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fSiguienteFolio")]
        public static extern
        int fSiguienteFolio(string aCodigoConcepto, string aSerie, ref double aFolio);

        /// <summary>
        /// Field names are the native column names, such as CFORMADEPAGOSAT, and values are always
        /// passed as text.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fSetDatoDocumento")]
        public static extern
        int fSetDatoDocumento(string aCampo, string aValor);

        /// <summary>
        /// Returns 0 when the edited header is stored. Both callers treat any other value as a
        /// failure.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fGuardaDocumento")]
        public static extern
        int fGuardaDocumento();
        /// <summary>
        /// Line fields follow the same sequence: fEditarMovimiento, then fSetDatoMovimiento, then
        /// fGuardaMovimiento.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fEditarMovimiento")]
        public static extern
        int fEditarMovimiento();

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fSetDatoMovimiento")]
        public static extern
        int fSetDatoMovimiento(string aCampo, string aValor);

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fGuardaMovimiento")]
        public static extern
        int fGuardaMovimiento();

        /// <summary>
        /// The date goes in as separate year, month and day strings. The result is written into the
        /// caller's StringBuilder, which must be allocated before the call.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fRegresaCostoPromedio")]
        public static extern
        int fRegresaCostoPromedio(
            string aCodigoProducto,
            string aCodigoAlmacen,
            string aAnio,
            string aMes,
            string aDia,
            StringBuilder aCostoPromedio);
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fBuscaCteProv")]
        public static extern
        int fBuscaCteProv(
            string aCodCteProv);

        /// <summary>
        /// Both arguments are passed by reference. The structure must keep the tCteProv layout
        /// described above.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fAltaCteProv")]
        public static extern
        int fAltaCteProv(ref int aIdCliente, ref tCteProv astCliente);

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fEditaCteProv")]
        public static extern
        int fEditaCteProv();

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fSetDatoCteProv")]
        public static extern
        int
        fSetDatoCteProv(string aCampo, string aValor);

        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fGuardaCteProv")]
        public static extern
        int
        fGuardaCteProv();
        /// <summary>
        /// Timbra un documento. Generalmente el documento que se necesita timbrar es una Factura, o Nota de Credito
        /// </summary>
        /// <param name="aCodCOncepto">El codigo de concepto es la clave con la que esta definida la serie a modificar (Ejemplo F para "FACTURA")</param>
        /// <param name="aSerie">Una serie es la cedena que concatenada a un folio, completa el numero identificador de un documento.(EJ:serie A con folio 5 para crear documento A5)</param>
        /// <param name="aFolio">Corresponde al folio del doumento a Timbrar</param>
        /// <param name="aPassword">Certificado digital</param>
        /// <param name="aArchivoAdicional">Si se requiere algun archivo ya validado se puede especificar en esta parte</param>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fEmitirDocumento")]
        public static extern
        int fEmitirDocumento(
            string aCodCOncepto,
            string aSerie,
            double aFolio,
            string aPassword,
            string aArchivoAdicional);




        /// <summary>
        /// The concept code and series are marshalled explicitly as ANSI pointers. The folio is a
        /// double, as in fEmitirDocumento.
        /// </summary>
        [DllImport("MGWSERVICIOS.DLL", EntryPoint = "fEntregEnDiscoXML")]
        public static extern
        int fEntregEnDiscoXML(
            [MarshalAs(UnmanagedType.LPStr)] string aCodConcepto,
            [MarshalAs(UnmanagedType.LPStr)] string aSerie,
            double aFolio,
            int aFormato,
            string aFormatoAmigable);

        /// <summary>
        /// Metodo creado para uso en VB que regresa un StringBuilder que ontiene el mensaje de error
        /// </summary>
        /// <param name="iError">Es el numero de error o ultimoerror</param>
        public static StringBuilder rError(int iError)
        {
            // When iError is 0, fError is never called and an empty builder is returned. A success
            // code therefore produces an empty message.
            StringBuilder rError = new StringBuilder(512);
            if (iError != 0)
            {
                fError(iError, rError, 512);

            }
            return rError;
        }
        /// <summary>
        /// Instruccion que retorna un StringBuilder con el mensaje de error
        /// </summary>
        /// <param name="iError">El error a buscar en cuestion</param>
        /// <returns>Regresa un string Builder con el mensaje de ese error</returns>
        public static StringBuilder rErrorRetornar(int iError)
        {
            // This works like rError, but it also shows a modal message box. The caller is blocked
            // until the user closes it, and a code of 0 shows nothing.
            StringBuilder rError = new StringBuilder(512);
            if (iError != 0)
            {
                fError(iError, rError, 512);
                // Concatenating the StringBuilder calls its ToString, so the dialog shows the
                // message text.
                System.Windows.Forms.MessageBox.Show("Atención!:" + rError, "Exporta2XML", System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            return rError;
        }

        #endregion

        #endregion
    }
}
