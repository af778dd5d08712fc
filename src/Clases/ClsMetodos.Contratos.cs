using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsMetodos
    {
        //Duplica las comillas simples para usar el valor dentro de un literal de texto SQL
        private static string TextoSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /*CONSULTA DE UNIDADES SEGUN DOCUMENTOS QUE SE HAN LIBERADO POR CLIENTE*/
        public DataTable SELECT_Unidad(string idbase)
        {
            DataTable conceptos = new DataTable();
            DataTable auxiliar = new DataTable();
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                tabla = "admUnidadesMedidaPeso";
                campos = "CAST(CIDUNIDAD AS VARCHAR(20)) AS ClaveUnidadPeso,CNOMBREUNIDAD AS nombreUnidad,(REPLACE(CCLAVESAT, ' ', '')) AS ClavesUnidades";
                where = "WHERE CIDUNIDAD = " + Numero(idbase);
                conceptos = getSelectQueryDataTable(tabla, campos, where, con);

                tabla = "c_ClaveUnidadPeso";
                campos = "cClave,cDescripcion,(REPLACE(cClave, ' ', '')) AS codigosUnidades";
                where = "WHERE cIdUnidad = " + Numero(idbase);
                auxiliar = getSelectQueryDataTable(tabla, campos, where, con);

                for (int i = 0; i < auxiliar.Rows.Count; i++)
                {
                    conceptos.Rows.Add(new object[]
                  {auxiliar.Rows[i]["cClave"].ToString(),
                      auxiliar.Rows[i]["cDescripcion"].ToString(),
                      auxiliar.Rows[i]["codigosUnidades"].ToString()});
                }

            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return conceptos;
        }



        //Inserta todos los movimientos de los contratos
        public bool INSERT_MovimientosContratosClientes(Dictionary<string, Object> data)
        {

            List<string> keys = new List<string>();

            List<string> values = new List<string>();
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "MovimientosContratosClientes";

                //Insertar la clave y los valores en un diccionario para despues separarlos en diferentes variables
                foreach (KeyValuePair<string, Object> item in data)
                {
                    keys.Add(Columna(item.Key));

                    values.Add(item.Value.ToString());
                }


                setInsertQuery(tabla, string.Join(",", keys), string.Join(",", values), con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;
        }

        //Metodo para eliminar los contratos y los movimientos asociados a ese contrato
        public bool DELETE_ContratosClientes(string IDContrato)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "Ventas_Vendedores_Contratos";
                where = "WHERE VVCFID = " + Numero(IDContrato);

                setDeleteQuery(tabla, where, con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;
        }

        //Hacemos update de los contratos existentes
        public bool UPDATE_ContratosClientes(string estatus, string tipoFacturacion, string metodoPago, string cuentaPago,
            string periodo, string duracion, string observaciones, string totalContrato, string moneda, string IDContrato , string clasificacion, string fecha)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "Ventas_Vendedores_Contratos";
                campos = "VVCFESTATUS = " + Numero(estatus) + ",VVCFTIPOFACTURACION = '" + TextoSql(tipoFacturacion)
                    + "',VVCFMETODOPAGO = '" + TextoSql(metodoPago) + "',VVCFCUENTAPAGO = '" + TextoSql(cuentaPago)
                    + "',VVCFPERIODO = '" + TextoSql(periodo) + "',VVCFDURACION = " + Numero(duracion)
                    + ",VVCFOBSERVACIONES = '" + TextoSql(observaciones) + "',VVCFTOTALCONTRATO = " + Numero(totalContrato)
                    + ",VVCFMONEDA = '" + TextoSql(moneda) + "', VVCFCLASIFICACION = '" + TextoSql(clasificacion) + "', VVCFFECHAINICIO = '" + TextoSql(fecha) + "'";
                where = "WHERE VVCFID = " + Numero(IDContrato);

                setUpdateQuery(tabla, campos, where, con);

            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;
        }

        //Hacemos update del total, ya que necesitamos obtener los movimientos para ello
        public bool UPDATE_ContratosClienteTotal(string IDContrato, string totalContrato)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "Ventas_Vendedores_Contratos";
                campos = "VVCFTOTALCONTRATO = '" + TextoSql(totalContrato) + "'";
                where = "WHERE VVCFID = " + Numero(IDContrato);

                setUpdateQuery(tabla, campos, where, con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;
        }

        //Consulta de los contratos existentes
        public bool SELECT_ContratosClientes(string codigoContrato, string IDCliente, string ultimoContrato, string fecha, string periodo, string clasificacion)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            dtTablaCon = new DataTable();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                if (codigoContrato.Trim().Length > 0)
                {
                    //Datos necesarios para la ejecución
                    tabla = "Ventas_Vendedores_Contratos";
                    campos = "VVCFID,VVCFIDCLIENTEPROVEEDOR,VVCFESTATUS,VVCFTIPOFACTURACION,VVCFMETODOPAGO,VVCFCUENTAPAGO,VVCFFECHAINICIO,VVCFPERIODO" +
                        ",VVCFDURACION,VVCFCODIGOCONTRATO,VVCFOBSERVACIONES,VVCFTOTALCONTRATO,VVCFMONEDA,VVCFUSUARIOCREADOR,VVCFFECHACREADO,VVCFFECHALIQUIDADO"
                       +",VVCFCLASIFICACION";
                       where = "WHERE VVCFCODIGOCONTRATO = '" + TextoSql(codigoContrato) + "'";
                }
                if (IDCliente.Trim().Length > 0)
                {
                    //Datos necesarios para la ejecución
                    tabla = "Ventas_Vendedores_Contratos";
                    campos = "VVCFID,VVCFIDCLIENTEPROVEEDOR,VVCFESTATUS,VVCFTIPOFACTURACION,VVCFMETODOPAGO,VVCFCUENTAPAGO,VVCFFECHAINICIO,VVCFPERIODO" +
                        ",VVCFDURACION,VVCFCODIGOCONTRATO,VVCFOBSERVACIONES,VVCFTOTALCONTRATO,VVCFMONEDA,VVCFUSUARIOCREADOR,VVCFFECHACREADO,VVCFFECHALIQUIDADO"
                        + ",VVCFCLASIFICACION";
                       where = "WHERE VVCFIDCLIENTEPROVEEDOR = '" + TextoSql(IDCliente) + "'";
                }
                if (ultimoContrato.Trim().Length > 0)
                {
                    //Datos necesarios para la ejecución
                    tabla = "Ventas_Vendedores_Contratos";
                    campos = "MAX(VVCFID) as VVCFID";
                    where = "";
                }
                if (fecha.Trim().Length > 0 && periodo.Trim().Length > 0 && clasificacion.Trim().Length > 0)
                {
                    //Datos necesarios para la ejecución
                    tabla = "Ventas_Vendedores_Contratos_Servicios AS VVCS";
                    campos = "VVCS.VVCSFID as VVCSFID,VVCS.VVCSFNOMBRE as VVCSFNOMBRE,VVCS.VVCSFDESCRIPCION as VVCSFDESCRIPCION,VVCS.VVCSFCADAFECHA as VVCSFCADAFECHA";
                    where ="WHERE VVCS.VVCSFCADAFECHA = '"+Convert.ToDateTime(fecha).Month.ToString()
                        + "-"+Convert.ToDateTime(fecha).Year.ToString()+" "
                        + "' AND VVCS.VVCSFPERIODO = '" + TextoSql(periodo) + "' AND VVCS.VVCSFCLASIFICACION = '" + TextoSql(clasificacion) + "'";
                }

                dtTablaCon = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;
        }

        public bool INSERT_ContratosClientes(string codigoContrato, string IDCliente, string codigoCliente, string estatus, string tipoFacturacion, 
            string metodoPago, string cuentaPago, string fecha, string periodo, string duracion, string observaciones, string totalContrato, string moneda, string clasificacion)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "Ventas_Vendedores_Contratos";
                campos = "VVCFCODIGOCONTRATO,VVCFIDCLIENTEPROVEEDOR,VVCFCODIGOCLIENTEPROVEEDOR,VVCFESTATUS,VVCFTIPOFACTURACION,VVCFMETODOPAGO" +
                    ",VVCFCUENTAPAGO,VVCFFECHAINICIO,VVCFPERIODO,VVCFDURACION,VVCFOBSERVACIONES,VVCFTOTALCONTRATO,VVCFMONEDA,VVCFCLASIFICACION";
                contenido = "'" + TextoSql(codigoContrato) + "'," + Numero(IDCliente) + ","
                     + "'" + TextoSql(codigoCliente) + "'," + Numero(estatus) + "," + "'" + TextoSql(tipoFacturacion) + "'," + "'" + TextoSql(metodoPago) +
                     "'," + "'" + TextoSql(cuentaPago) + "'," + "'" + TextoSql(fecha) + "'," + "'" + TextoSql(periodo) + "'," + Numero(duracion) + "," + "'" + TextoSql(observaciones)
                     +  "'," + Numero(totalContrato) + ","
                     + "'" + TextoSql(moneda) + "','" + TextoSql(clasificacion) +"'";

                setInsertQuery(tabla, campos, contenido, con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }
            
            return error;
        }

        /*OBTENER TOTAL DE UNIDADES DE PRODUCTOS INDICADOS*/
        public bool SELECT_TotalUnidadesProductoCONTPAQiComercial(string IDConceptoDocumento, string IDCliente, string IDProductos,
            string fechaInicio, string fechaFinal, string tipoContrato, string IDMovimientos)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            dtTotalUnidades = new DataTable();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                if (!IDMovimientos.Equals(""))
                {
                    IDMovimientos = "AND MVTO.CIDMOVIMIENTO NOT IN (" + ListaNumeros(IDMovimientos) + ")";
                }

                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "admMovimientos AS MVTO";
                campos = "MVTO.CIDMOVIMIENTO AS idDocumentoMov,MVTO.CIDDOCUMENTO AS IDDOCUMENTO,MVTO.CUNIDADES AS UNIDADES " +
                " ,CDOCU.CIDDOCUMENTO AS IDDOCUMENTOORIGEN";
                where = "INNER JOIN admDocumentos AS CDOCU ON CDOCU.CIDDOCUMENTO = MVTO.CIDDOCUMENTO  AND  CDOCU.CIDDOCUMENTODE = " + Numero(IDConceptoDocumento)
                + " AND  CDOCU.CIDCLIENTEPROVEEDOR = " + Numero(IDCliente) + " AND MVTO.CIDPRODUCTO IN (" + IDProductos
                + ") AND CDOCU.CFOLIO != 0 AND CDOCU.CFECHA >= '" + TextoSql(fechaInicio)

                + "' AND CDOCU.CFECHA <= '" + TextoSql(fechaFinal)

                + "' WHERE CDOCU.CIDCONCEPTODOCUMENTO = " + Numero(tipoContrato) + " "+IDMovimientos+"";


                dtTotalUnidades = getSelectQueryDataTable(tabla, campos, where, con);


            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;

        }

        /*OBTENER TODOS LOS DOCUMENTOS DE PRODUCTOS INDICADOS*/
        /*Select para obtener los movimientos y su documento de procedencia*/
        public bool SELECT_Documento_Origen_Movimientos(string IDConceptoDocumento, string IDCliente, string IDProductos,
            string fechaInicio, string fechaFinal, string IDMovimientos)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            dtDocsMovs = new DataTable();
            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                if (!IDMovimientos.Equals(""))
                {
                    IDMovimientos = "AND MVTO.CIDMOVIMIENTO NOT IN (" + ListaNumeros(IDMovimientos) + ")";
                }
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "admMovimientos AS MVTO";
                campos = "MVTO.CIDMOVIMIENTO AS idDocumentoMov,MVTO.CIDDOCUMENTO AS IDDOCUMENTO,MVTO.CUNIDADES AS UNIDADES " +
                " ,CDOCU.CIDDOCUMENTO AS IDDOCUMENTOORIGEN";
                where = "INNER JOIN admDocumentos AS CDOCU ON CDOCU.CIDDOCUMENTO = MVTO.CIDDOCUMENTO  AND  CDOCU.CIDDOCUMENTODE = " + Numero(IDConceptoDocumento)
                + " AND  CDOCU.CIDCLIENTEPROVEEDOR = " + Numero(IDCliente) + " AND MVTO.CIDPRODUCTO IN (" + IDProductos
                + ") AND CDOCU.CFOLIO != 0 AND CDOCU.CFECHA >= '" + TextoSql(fechaInicio)

                + "' AND CDOCU.CFECHA <= '" + TextoSql(fechaFinal)

                + "' WHERE CDOCU.CIDCONCEPTODOCUMENTO = 3 " + IDMovimientos + "";


                dtDocsMovs = getSelectQueryDataTable(tabla, campos, where, con);


            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;

        }

        /*OBTENER DOCUMENTOS DE CONCEPTO INDICADO PARA FACTURAR*/
        public bool SELECT_DocumentoFacturarCONTPAQiComercial(string IDConceptoDocumento, string IDCliente, string IDProductos)
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc... 
            LeerArchivoAcceso();

            dtDocumentosCliente = new DataTable();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                //Datos necesarios para la ejecución
                tabla = "admMovimientos AS MVTO";
                campos = "MVTO.CIDMOVIMIENTO AS idDocumentoMov,MVTO.CIDDOCUMENTO AS IDDOCUMENTO,MVTO.CUNIDADES AS UNIDADES ";
                 where = "INNER JOIN admDocumentos AS CDOCU ON CDOCU.CIDDOCUMENTO = MVTO.CIDDOCUMENTO  AND  CDOCU.CIDDOCUMENTODE = " + Numero(IDConceptoDocumento)
                + " AND  CDOCU.CIDCLIENTEPROVEEDOR = " + Numero(IDCliente) + " AND MVTO.CIDPRODUCTO IN (" + IDProductos + ")";

                dtDocumentosCliente = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;
        }

        /*CONSULTA DE CONCEPTOS DE DOCUMENTOS MEDIANTE CLAVE Y NOMBRE*/
        public bool SELECT_ConceptosCONTPAQiComercial(string codigoConcepto, string nombreConcepto, string tipoConcepto = "")
        {
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc...
            LeerArchivoAcceso();

            dtTablaCon = new DataTable();
            error = false;
            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);
                
                if(codigoConcepto.Trim().Length == 0 && nombreConcepto.Trim().Length == 0 && tipoConcepto.Trim().Length == 0)
                {
                    tabla = "admConceptos AS CCONC INNER JOIN admRelConceptosMovtosInv AS RELCONCEP ON CCONC.CIDCONCEPTODOCUMENTO = RELCONCEP.CIDCONCEPTODOCUMENTO";
                    campos = "CCONC.CIDCONCEPTODOCUMENTO AS IDCONCEPTODOC, CCONC.CCODIGOCONCEPTO AS CODIGOCONCEPTO, CCONC.CNOMBRECONCEPTO AS NOMBRECONCEPTO";
                    where = "WHERE CCONC.CIDDOCUMENTODE = '3'";
                }
                if (codigoConcepto.Trim().Length > 0 && nombreConcepto.Trim().Length == 0 && tipoConcepto.Trim().Length == 0)
                {
                    tabla = "admConceptos AS CCONC INNER JOIN admRelConceptosMovtosInv AS RELCONCEP ON CCONC.CIDCONCEPTODOCUMENTO = RELCONCEP.CIDCONCEPTODOCUMENTO";
                    campos = "CCONC.CIDCONCEPTODOCUMENTO AS IDCONCEPTODOC, CCONC.CCODIGOCONCEPTO AS CODIGOCONCEPTO, CCONC.CNOMBRECONCEPTO AS NOMBRECONCEPTO";
                    where = "WHERE CCONC.CIDDOCUMENTODE = '3' AND CCONC.CCODIGOCONCEPTO = '" + TextoSql(codigoConcepto.Trim()) + "'";
                }
                if(codigoConcepto.Trim().Length == 0 && nombreConcepto.Trim().Length > 0 && tipoConcepto.Trim().Length == 0)
                {
                    tabla = "admConceptos AS CCONC INNER JOIN admRelConceptosMovtosInv AS RELCONCEP ON CCONC.CIDCONCEPTODOCUMENTO = RELCONCEP.CIDCONCEPTODOCUMENTO";
                    campos = "CCONC.CIDCONCEPTODOCUMENTO AS IDCONCEPTODOC, CCONC.CCODIGOCONCEPTO AS CODIGOCONCEPTO, CCONC.CNOMBRECONCEPTO AS NOMBRECONCEPTO";
                    where = "WHERE CCONC.CIDDOCUMENTODE = '3' AND CCONC.CNOMBRECONCEPTO = '" + TextoSql(nombreConcepto.Trim()) + "'";
                }
                if (codigoConcepto.Trim().Length == 0 && nombreConcepto.Trim().Length == 0 && tipoConcepto.Trim().Length > 0)
                {
                    tabla = "admConceptos AS CCONC INNER JOIN admRelConceptosMovtosInv AS RELCONCEP ON CCONC.CIDCONCEPTODOCUMENTO = RELCONCEP.CIDCONCEPTODOCUMENTO";
                    campos = "CCONC.CIDCONCEPTODOCUMENTO AS IDCONCEPTODOC, CCONC.CCODIGOCONCEPTO AS CODIGOCONCEPTO, CCONC.CNOMBRECONCEPTO AS NOMBRECONCEPTO";
                    where = "WHERE RELCONCEP.CTIPOMOVIMIENTO = '" + TextoSql(tipoConcepto.Trim()) + "' AND CCONC.CIDDOCUMENTODE = '3'";
                }

                dtTablaCon = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;

        }

        //Consulta en la tabla de almacenes de CONTPAQi Comercial mediante su clave o nombre
        public bool SELECT_AlmacenCONTPAQiComercial(string codigoAlmacen, string nombreAlmacen)
        {
            error = false;
            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc...
            LeerArchivoAcceso();

            dtAlmacenes = new DataTable();
            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                if (codigoAlmacen.Trim().Length == 0 && nombreAlmacen.Trim().Length == 0)
                {
                    tabla = "admAlmacenes";
                    campos = "CIDALMACEN,CCODIGOALMACEN,CNOMBREALMACEN";
                    where = "WHERE CNOMBREALMACEN != 'Almacén general, con registro'";
                }
                if(codigoAlmacen.Trim().Length > 0 && nombreAlmacen.Trim().Length == 0)
                {
                    tabla = "admAlmacenes";
                    campos = "CIDALMACEN,CCODIGOALMACEN,CNOMBREALMACEN";
                    where = "WHERE CCODIGOALMACEN = '" + TextoSql(codigoAlmacen.Trim()) + "'"; 
                }
                if (codigoAlmacen.Trim().Length == 0 && nombreAlmacen.Trim().Length > 0)
                {
                    tabla = "admAlmacenes";
                    campos = "CIDALMACEN,CCODIGOALMACEN,CNOMBREALMACEN";
                    where = "WHERE CNOMBREALMACEN = '" + TextoSql(nombreAlmacen.Trim()) + "'";
                }

                dtAlmacenes = getSelectQueryDataTable(tabla, campos, where, con);
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }

            return error;
        }

        //Consulta de los productos de CONTPAQi Comercial mediante su clave o nombre
        public bool SELECT_ProductosCONTPAQiComercial(string codigoP, string nombreP)
        {

            dtTablaP = new DataTable();

            //Creacion de la conexion sql
            con = new SqlConnection();
            //Llamar al metodo para traer las variable necesarias como son servidor, usuario, etc...
            LeerArchivoAcceso();

            //Comprobacion de que haya variables de conexion
            if ((servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && BDEmpresa.Trim().Length > 0))
            {
                //Llamar al metodo de la conexion sql
                con = ConexionSQL(pass, usuario, BDEmpresa, servidor);

                if (codigoP.Trim().Length == 0 && nombreP.Trim().Length == 0)
                {
                    tabla = "admProductos";
                    campos = "CIDPRODUCTO,CCODIGOPRODUCTO,CNOMBREPRODUCTO";
                    where = "";

                }
                if (codigoP.Trim().Length > 0 && nombreP.Trim().Length == 0)
                {
                    tabla = "admProductos";
                    campos = "CIDPRODUCTO,CCODIGOPRODUCTO, CNOMBREPRODUCTO";
                    where = "WHERE CCODIGOPRODUCTO = '" + TextoSql(codigoP.Trim()) + "'";
                }
                if (codigoP.Trim().Length == 0 && nombreP.Trim().Length > 0)
                {
                    tabla = "admProductos";
                    campos = "CIDPRODUCTO,CCODIGOPRODUCTO, CNOMBREPRODUCTO";
                    where = "WHERE CNOMBREPRODUCTO = '" + TextoSql(nombreP.Trim()) + "'";
                }
                if (codigoP.Trim().Length > 0 && nombreP.Trim().Length > 0)
                {
                    tabla = "admProductos";
                    campos = "CIDPRODUCTO,CCODIGOPRODUCTO, CNOMBREPRODUCTO";
                    where = "WHERE CCODIGOPRODUCTO = '" + TextoSql(codigoP.Trim()) + "'" +
                        "AND CNOMBREPRODUCTO like '%" + TextoSql(nombreP.Trim()) + "'";
                }
                dtTablaP = getSelectQueryDataTable(tabla, campos, where, con);
                
            }
            else
            {
                this.mensaje = "Error, no se puede encontrar el archivo necesario para hacer uso de todo";
                error = true;
            }


            return error;

        }






    }
}
