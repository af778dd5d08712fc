namespace SISTEMA_DE_VENTAS.Logistica {
    /// <summary>
    /// Textos, estatus y fragmentos SQL de la ficha del cliente de telemarketing. Las consultas van
    /// a la base de la empresa (SQL Server) por los métodos *Con de ClsMetodos: contactos en
    /// CONTACTOS_CLIENTES (los mismos que FrmAgregarContacto), notas en NOTAS_CLIENTES, cliente en
    /// Clientes y documentos en Documentos.
    /// </summary>
    public partial class FrmClienteTM {

        private static class Numerico {
            public const string cero = "0";
        }

        private static class Cadena {
            public const string vacia = "";
        }

        #region TEXTOS DE LA VENTANA
        private const string textoTitulo = "Notas del cliente";
        private const string textoTabNotas = "Notas";
        private const string textoTabContratos = "Contratos";
        private const string textoTabContactos = "Contactos";
        private const string textoTabComercial = "Datos comerciales";
        private const string textoCodigo = "Código:";
        private const string textoNombre = "Nombre:";
        private const string textoCodNota = "Nota no.";
        private const string textoTipo = "Tipo";
        private const string textoAlerta = "Alerta";
        private const string textoRecordatorio = "Recordatorio";
        private const string textoSeguimiento = "Seguimiento";
        private const string textoObservacion = "Observación";
        private const string textoAgregarNota = "Agregar nota";
        private const string textoAgregarContacto = "Agregar contacto";
        private const string textoEditar = "Editar";
        private const string textoGuardar = "Guardar";
        private const string textoCancelar = "Cancelar";
        private const string textoSalir = "Salir";
        /// <summary>Código que muestra lblCodNota mientras no hay nota (se inserta como número).</summary>
        private const string codNotaVacio = "0";
        #endregion

        #region DOCUMENTO ASOCIADO
        private const string textoDocNoEncontrado = "No encontrado";
        /// <summary>Estatus que se muestra para un documento recién asociado.</summary>
        private const string estatusDocNuevo = "Nuevo";
        private const string textoRevision = "En revisión";
        private const string textoAprobacion = "En aprobación";
        private const string textoNinguno = "Ninguno";
        #endregion

        #region ESTATUS DE LA NOTA (Numerico.cero = ninguno)
        private const string estatusAlerta = "1";
        private const string estatusRecordatorio = "2";
        private const string estatusSeguimiento = "3";
        #endregion

        #region MENSAJES
        private const string tituloConsulta = "Consulta";
        private const string tituloNotas = "Notas del cliente";
        private const string tituloError = "Error";
        private const string msgErrorConsulta = "No se pudo consultar la información, intente de nuevo.";
        private const string msgErrorGuardar = "No se pudo guardar la nota.";
        private const string msgNotaGuardada = "La nota se guardó correctamente.";
        private const string msgNotaActualizada = "La nota se actualizó correctamente.";
        private const string msgConfirmarEdicion = "¿Desea guardar los cambios de la nota?";
        private const string msgNotaVacia = "Escriba el texto de la nota.";
        private const string msgSinDocumento = "Una nota de seguimiento necesita un documento asociado.";
        #endregion

        #region SQL
        /// <summary>DataView.RowFilter por nombre: {0} columna, {1} texto buscado.</summary>
        private const string filtroNombre = "[{0}] LIKE '%{1}%'";

        private const string tablaClientes = "Clientes";
        private const string camposCliente = "Codigo, RazonSocial";
        private const string condicionIdCliente = "IDCliente = ";

        /// <summary>Orden de infoContacto: id, nombre, teléfono, extensión, celular, correo, observaciones.</summary>
        private const string tablaContactos = "CONTACTOS_CLIENTES";
        private const string camposContactos = "ID_CONTACTO, TXT_NOM_COMPLETO AS Nombre, TXT_TELEFONO AS [Teléfono], TXT_EXTENSION AS [Extensión], TXT_CELULAR AS Celular, TXT_EMAIL AS [Correo electrónico], TXT_OBSERV AS Observaciones";
        private const string camposContacto = "TXT_NOM_COMPLETO, TXT_TELEFONO, TXT_EXTENSION, TXT_CELULAR, TXT_EMAIL, TXT_OBSERV";

        private const string tablaNotas = "NOTAS_CLIENTES";
        private const string origenNotas = "NOTAS_CLIENTES";
        /// <summary>Alias = DataPropertyName de las columnas de dgvNotasDelCliente.</summary>
        private const string camposNotas = "ID_NOTA AS Id_Nota, COD_NOTA AS [Código], TXT_NOTA AS Nota, FECHA AS Fecha, ESTATUS AS Estatus";
        private const string condicionUsuario = " AND ID_USUARIO = ";
        private const string finCondicionNotas = " ORDER BY FECHA DESC";
        /// <summary>Orden que lee cargarNota: código, nota, observación, contacto, estatus, documento, estatus del documento, documento convertido.</summary>
        private const string camposNota = "COD_NOTA, TXT_NOTA, TXT_OBSERV, ID_CONTACTO, ESTATUS, ID_DOCUMENTO, ESTATUS_DOC, ID_DOC_CONVERTIDO";
        /// <summary>Siguiente código de nota del cliente.</summary>
        private const string campoCodigoNota = "ISNULL(MAX(COD_NOTA), 0) + 1";
        private const string columnasNota = "COD_NOTA, ID_CLIENTE, TXT_NOTA, TXT_OBSERV, ID_CONTACTO, ESTATUS, ID_USUARIO, ID_DOCUMENTO, ID_DOC_EXTERNO, ID_DOC_CONVERTIDO";
        // Separadores de los valores del insert: los de texto abren o cierran la comilla.
        private const string sepIdCliente = ",";
        private const string sepNota = ",'";
        private const string sepObservacion = "','";
        private const string sepContacto = "',";
        private const string sepValor = ",";
        // Asignaciones del update de la nota.
        private const string setObservacion = "TXT_OBSERV = '";
        private const string setContacto = "', ID_CONTACTO = ";
        private const string setEstatus = ", ESTATUS = ";

        private const string tablaDocumentos = "Documentos";
        /// <summary>Orden de las columnas de dgvDocAsociado: id, folio, tipo, fecha, total.</summary>
        private const string camposDocumento = "id_documento, folio, Concepto, Fecha, Total";
        private const string tablaDocConvertido = "Documentos";
        private const string campoFolio = "folio";
        #endregion
    }
}
