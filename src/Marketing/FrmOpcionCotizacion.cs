using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Opciones de la cotización que se crea desde las líneas de contrato: concepto y almacén de
    /// CONTPAQi Comercial (los valores son sus códigos), serie y moneda. El que llama lee los
    /// controles públicos solo cuando estatus es true (Crear).
    /// </summary>
    public partial class FrmOpcionCotizacion : MetroForm
    {
        public bool estatus = false;

        private ClsMetodos metodos;
        private string codigoAlmacen;
        private bool cargando = false;

        public FrmOpcionCotizacion(string codigoAlmacen)
        {
            InitializeComponent();
            this.codigoAlmacen = codigoAlmacen;
        }

        private void FrmOpcionCotizacion_Load(object sender, EventArgs e)
        {
            metodos = new ClsMetodos();
            cargando = true;

            // Los métodos de datos devuelven true cuando la consulta falla.
            if (metodos.SELECT_ConceptosCONTPAQiComercial("", "", ""))
            {
                Mensaje("No se pudieron cargar los conceptos. " + metodos.mensaje);
            }
            else
            {
                cbConcepto.DisplayMember = "NOMBRECONCEPTO";
                cbConcepto.ValueMember = "CODIGOCONCEPTO";
                cbConcepto.DataSource = metodos.dtTablaCon;
                cbConcepto.SelectedIndex = -1;
            }

            if (metodos.SELECT_AlmacenCONTPAQiComercial("", ""))
            {
                Mensaje("No se pudieron cargar los almacenes. " + metodos.mensaje);
            }
            else
            {
                cbAlmacen.DisplayMember = "CNOMBREALMACEN";
                cbAlmacen.ValueMember = "CCODIGOALMACEN";
                cbAlmacen.DataSource = metodos.dtAlmacenes;
                // Queda elegido el almacén del usuario; si no está en la lista, ninguno.
                cbAlmacen.SelectedValue = codigoAlmacen;
            }

            cargando = false;
        }

        /// <summary>
        /// Muestra el último folio registrado para el concepto elegido.
        /// </summary>
        private void cbConcepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtFolio.Text = "";
            if (cargando || cbConcepto.SelectedIndex < 0)
            {
                return;
            }

            string IDConcepto = ((DataRowView)cbConcepto.SelectedItem)["IDCONCEPTODOC"].ToString();
            if (metodos.SELECT_UltimoFolioCONTPAQiComercial(IDConcepto))
            {
                Mensaje("No se pudo consultar el folio del concepto. " + metodos.mensaje);
            }
            else if (metodos.dtTablaP.Rows.Count > 0)
            {
                txtFolio.Text = metodos.dtTablaP.Rows[0]["CFOLIO"].ToString();
            }
        }

        private void btnCrear_Click(object sender, EventArgs e)
        {
            if (cbConcepto.SelectedIndex < 0)
            {
                Mensaje("Seleccione el concepto del documento.");
                cbConcepto.Focus();
                return;
            }
            if (cbAlmacen.SelectedIndex < 0)
            {
                Mensaje("Seleccione el almacén.");
                cbAlmacen.Focus();
                return;
            }
            estatus = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            estatus = false;
            Close();
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "Crear cotización";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
