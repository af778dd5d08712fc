using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Clases
{
    partial class ClsMetodos
    {
        /// <summary>
        /// Clientes de la barra de búsqueda del menú principal (SELECT_ClientesVendedoresAdmin).
        /// </summary>
        public DataTable dtClientes;

        #region CONEXION

        /// <summary>
        /// Abre una conexión con los datos de Conexion.ini: el catálogo de la empresa o, con
        /// sistema = true, el catálogo del sistema (Datos_Para_Conexion_Sistema). Devuelve null
        /// con error y mensaje puestos cuando faltan datos o no se pudo conectar.
        /// </summary>
        internal SqlConnection AbrirConexion(bool sistema)
        {
            error = false;
            LeerArchivoAcceso();
            string catalogo = sistema ? bD : BDEmpresa;
            if (servidor.Trim().Length > 0 && usuario.Trim().Length > 0 && pass.Trim().Length > 0 && catalogo.Trim().Length > 0)
            {
                return ConexionSQL(pass, usuario, catalogo, servidor);
            }
            mensaje = "FAVOR DE VERIFICAR EL ARCHIVO: Conexion.ini";
            error = true;
            return null;
        }

        /// <summary>
        /// Ejecuta una consulta con parámetros en el catálogo de la empresa y devuelve sus
        /// renglones. Si falla, la tabla vuelve vacía con error y mensaje puestos.
        /// </summary>
        private DataTable ConsultarTabla(string query, IEnumerable<SqlParameter> parametros)
        {
            DataTable dt = new DataTable();
            SqlConnection conexion = AbrirConexion(false);
            if (conexion == null)
            {
                return dt;
            }
            try
            {
                using (SqlCommand comando = new SqlCommand(query, conexion))
                {
                    if (parametros != null)
                    {
                        foreach (SqlParameter p in parametros)
                        {
                            comando.Parameters.Add(p);
                        }
                    }
                    new SqlDataAdapter(comando).Fill(dt);
                }
                error = false;
            }
            catch (Exception ex)
            {
                mensaje = ex.Message;
                error = true;
            }
            finally
            {
                if (conexion.State == ConnectionState.Open)
                {
                    conexion.Close();
                }
            }
            return dt;
        }
        #endregion

        #region CARGA DE CONTROLES

        /// <summary>
        /// Llena el grid con el resultado de la consulta. parametros puede ser null o una lista de
        /// SqlParameter. Si la consulta falla el grid no cambia y el error queda en mensaje.
        /// </summary>
        public async Task CargaGrid1(string query, object parametros, DataGridView grid)
        {
            DataTable dt = await Task.Run(() => ConsultarTabla(query, parametros as IEnumerable<SqlParameter>));
            if (!error)
            {
                grid.DataSource = dt;
            }
        }

        /// <summary>
        /// Llena dt con la consulta y lo liga al combo con los miembros indicados. Si la consulta
        /// falla, dt queda vacío, el combo no se liga y el error queda en mensaje.
        /// </summary>
        public Task CargaCombo(string query, string displayMember, string valueMember, ref DataTable dt, ComboBox combo)
        {
            dt = ConsultarTabla(query, null);
            if (!error)
            {
                combo.DisplayMember = displayMember;
                combo.ValueMember = valueMember;
                combo.DataSource = dt;
            }
            return Task.CompletedTask;
        }
        #endregion

        #region CONTPAQ COMERCIAL - BUSQUEDAS

        /// <summary>
        /// Llena dtClientes para la barra de búsqueda del menú principal. Las columnas van en el
        /// orden que lee FrmMenuPrincipal (AsignarCliente, ColorearTabla) y con los nombres que
        /// filtra BuscarClientes, todas como texto:
        /// 0 CLIENTE (id), 1 CodigoCliente, 2 NOMBRECLIE, 3 RFC, 4 SALDOCLIE (facturas pendientes),
        /// 5 SALDODOCS (otros cargos pendientes), 6 SALDOCHEQ (abonos sin aplicar; vacío si no hay),
        /// 7 SALDOTOTA, 8 LIMITECRED, 9-11 CORREO1..3, 12 DIASCRED, 13 TELEFONO, 14 CALLE,
        /// 15 NUMEXTERIOR, 16 NUMINTERIOR, 17 COLONIA, 18 CP, 19 CIUDAD, 20 ESTADO, 21 PAIS,
        /// 22 CESTATUS.
        /// IDAgente mayor que 0 deja solo los clientes de ese agente; clientesInactivos = 1
        /// incluye los clientes dados de baja. Devuelve error.
        /// </summary>
        public bool SELECT_ClientesVendedoresAdmin(int IDAgente, int clientesInactivos)
        {
            dtClientes = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT CAST(CLI.CIDCLIENTEPROVEEDOR AS VARCHAR(20)) AS CLIENTE,");
            sql.AppendLine(" CLI.CCODIGOCLIENTE AS CodigoCliente,");
            sql.AppendLine(" CLI.CRAZONSOCIAL AS NOMBRECLIE,");
            sql.AppendLine(" CLI.CRFC AS RFC,");
            sql.AppendLine(" CAST(COALESCE(SAL.FACTURAS, 0) AS VARCHAR(30)) AS SALDOCLIE,");
            sql.AppendLine(" CAST(COALESCE(SAL.CARGOS, 0) AS VARCHAR(30)) AS SALDODOCS,");
            sql.AppendLine(" CASE WHEN COALESCE(SAL.ABONOS, 0) = 0 THEN '' ELSE CAST(SAL.ABONOS AS VARCHAR(30)) END AS SALDOCHEQ,");
            sql.AppendLine(" CAST(COALESCE(SAL.FACTURAS, 0) + COALESCE(SAL.CARGOS, 0) - COALESCE(SAL.ABONOS, 0) AS VARCHAR(30)) AS SALDOTOTA,");
            sql.AppendLine(" CAST(CLI.CLIMITECREDITOCLIENTE AS VARCHAR(30)) AS LIMITECRED,");
            sql.AppendLine(" CLI.CEMAIL1 AS CORREO1, CLI.CEMAIL2 AS CORREO2, CLI.CEMAIL3 AS CORREO3,");
            sql.AppendLine(" CAST(CLI.CDIASCREDITOCLIENTE AS VARCHAR(10)) AS DIASCRED,");
            sql.AppendLine(" COALESCE(DOM.CTELEFONO1, '') AS TELEFONO,");
            sql.AppendLine(" COALESCE(DOM.CNOMBRECALLE, '') AS CALLE,");
            sql.AppendLine(" COALESCE(DOM.CNUMEROEXTERIOR, '') AS NUMEXTERIOR,");
            sql.AppendLine(" COALESCE(DOM.CNUMEROINTERIOR, '') AS NUMINTERIOR,");
            sql.AppendLine(" COALESCE(DOM.CCOLONIA, '') AS COLONIA,");
            sql.AppendLine(" COALESCE(DOM.CCODIGOPOSTAL, '') AS CP,");
            sql.AppendLine(" COALESCE(DOM.CCIUDAD, '') AS CIUDAD,");
            sql.AppendLine(" COALESCE(DOM.CESTADO, '') AS ESTADO,");
            sql.AppendLine(" COALESCE(DOM.CPAIS, '') AS PAIS,");
            sql.AppendLine(" CAST(CLI.CESTATUS AS VARCHAR(5)) AS CESTATUS");
            sql.AppendLine("FROM admClientes AS CLI");
            // Saldos pendientes de los documentos afectados y no cancelados del cliente.
            sql.AppendLine("LEFT JOIN (SELECT CIDCLIENTEPROVEEDOR,");
            sql.AppendLine("   SUM(CASE WHEN CIDDOCUMENTODE = 4 THEN CPENDIENTE ELSE 0 END) AS FACTURAS,");
            sql.AppendLine("   SUM(CASE WHEN CNATURALEZA = 0 AND CIDDOCUMENTODE <> 4 THEN CPENDIENTE ELSE 0 END) AS CARGOS,");
            sql.AppendLine("   SUM(CASE WHEN CNATURALEZA = 1 THEN CPENDIENTE ELSE 0 END) AS ABONOS");
            sql.AppendLine("   FROM admDocumentos WHERE CCANCELADO = 0 AND CAFECTADO = 1");
            sql.AppendLine("   GROUP BY CIDCLIENTEPROVEEDOR) AS SAL ON SAL.CIDCLIENTEPROVEEDOR = CLI.CIDCLIENTEPROVEEDOR");
            // Domicilio fiscal del cliente.
            sql.AppendLine("LEFT JOIN admDomicilios AS DOM ON DOM.CIDCATALOGO = CLI.CIDCLIENTEPROVEEDOR AND DOM.CTIPOCATALOGO = 1 AND DOM.CTIPODIRECCION = 0");
            sql.AppendLine("WHERE CLI.CTIPOCLIENTE = 3");
            sql.AppendLine(" AND (@IDAgente = 0 OR CLI.CIDAGENTEVENTA = @IDAgente)");
            sql.AppendLine(" AND (@Inactivos = 1 OR CLI.CESTATUS = 1)");
            sql.AppendLine("ORDER BY CLI.CRAZONSOCIAL");

            dtClientes = ConsultarTabla(sql.ToString(), new[]
            {
                new SqlParameter("@IDAgente", IDAgente),
                new SqlParameter("@Inactivos", clientesInactivos)
            });
            return error;
        }

        /// <summary>
        /// Llena dtTablaP con los clientes para FrmBuscarClientes: id, código y razón social, en
        /// ese orden. Devuelve error.
        /// </summary>
        public bool SELECT_ClientesBusquedaCONTPAQiComercial()
        {
            dtTablaP = ConsultarTabla(
                "SELECT CIDCLIENTEPROVEEDOR, CCODIGOCLIENTE, CRAZONSOCIAL FROM admClientes WHERE CTIPOCLIENTE = 3 ORDER BY CRAZONSOCIAL",
                null);
            return error;
        }

        /// <summary>
        /// Llena dtTablaP con los productos para FrmBuscarProducto, en el orden de celdas que lee
        /// FrmContratos: 0 estatus, 1 id, 2 código, 3 tipo, 4 nombre, 5 descripción, 6 precio,
        /// 7 id de moneda, 8 código alterno, 9-10 impuestos 1 y 2, 11-12 retenciones 1 y 2,
        /// 13 id de la unidad base y 14 su abreviatura. Devuelve error.
        /// </summary>
        public bool SELECT_ProductosBusquedaCONTPAQiComercial()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT PRO.CSTATUSPRODUCTO, PRO.CIDPRODUCTO, PRO.CCODIGOPRODUCTO, PRO.CTIPOPRODUCTO,");
            sql.AppendLine(" PRO.CNOMBREPRODUCTO, PRO.CDESCRIPCIONPRODUCTO, PRO.CPRECIO1, PRO.CIDMONEDA, PRO.CCODALTERN,");
            sql.AppendLine(" PRO.CIMPUESTO1, PRO.CIMPUESTO2, PRO.CRETENCION1, PRO.CRETENCION2,");
            sql.AppendLine(" PRO.CIDUNIDADBASE, COALESCE(UNI.CABREVIATURA, '') AS CABREVIATURA");
            sql.AppendLine("FROM admProductos AS PRO");
            sql.AppendLine("LEFT JOIN admUnidadesMedidaPeso AS UNI ON UNI.CIDUNIDAD = PRO.CIDUNIDADBASE");
            sql.AppendLine("ORDER BY PRO.CNOMBREPRODUCTO");
            dtTablaP = ConsultarTabla(sql.ToString(), null);
            return error;
        }

        /// <summary>
        /// Llena dtTablaP con los agentes de CONTPAQi Comercial para FrmBuscarAgente: id, código
        /// y nombre, en ese orden. Devuelve error.
        /// </summary>
        public bool SELECT_AgentesBusquedaCONTPAQiComercial()
        {
            dtTablaP = ConsultarTabla(
                "SELECT CIDAGENTE, CCODIGOAGENTE, CNOMBREAGENTE FROM admAgentes ORDER BY CNOMBREAGENTE",
                null);
            return error;
        }
        #endregion
    }
}
