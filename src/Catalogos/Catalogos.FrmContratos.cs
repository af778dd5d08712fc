/*
 * A Windows form for capturing service contracts. It resolves a client by a typed code or from a
 * search dialog, then loads that client's payment method and contracts. It resolves a product the
 * same way and keeps its price, taxes, withholdings and unit in fields for adding it to the
 * contract. On load it fills the classification list and turns the database's date style into a
 * .NET date pattern. Each query replaces `metodos` with a new helper and reads results back from
 * its tables, and an empty ID field means nothing is selected.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Drawing;
using MetroFramework.Forms;
using OfficeOpenXml;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmContratos : MetroForm
	{
		/// <summary>
		/// Most queries replace this with a new instance, so its result tables (`dtTablaP`,
		/// `dtClasificacion`) and `mensaje` must be read before the next query runs.
		/// </summary>
		private ClsMetodos metodos;

		/// <summary>
		/// Holds the return of the last query call; true means the call failed and `mensaje`
		/// carries the reason.
		/// </summary>
		private bool error = false;

		private FrmTablaPeriodicidad ventanaTP;

		/// <summary>
		/// Empty when no client is resolved; otherwise it is concatenated straight into the WHERE
		/// clause that reads the payment method.
		/// </summary>
		private string IDCliente = "";

		/// <summary>
		/// Filled either by the code lookup (column 0 of its result) or by the search dialog (cell
		/// 1 of the selected row).
		/// </summary>
		private string IDProducto = "";

		private string IDContrato = "";

		private string descripcionProducto = "";

		private string precioProducto = "";

		private FrmBuscarClientes ventanaBC;

		private FrmBuscarProducto ventanaBP;

		private float totalContrato = 0f;

		private bool nuevo = false;

		private bool modificar = false;

		private bool existe = false;

		private string estatus = "";

		private string moneda = "";

		private int columnaTabla;

		/// <summary>
		/// These four hold the tax and withholding values, as text, from cells 9 to 12 of the
		/// product search grid; every close of that dialog clears them first.
		/// </summary>
		private string impuesto1 = "";

		private string impuesto2 = "";

		private string retencion1 = "";

		private string retencion2 = "";

		private string idunidad = "";

		private string abreviatura = "";

		private List<string> movBorrar = new List<string>();

		private string testIdMov = "";

		private string codProd = "";

		/// <summary>
		/// Set only in the Load handler, from the database's date style.
		/// </summary>
		private string formatoFecha = "";

		/// <summary>
		/// Payment method read from the client's contracts whenever a client is resolved.
		/// </summary>
		private string metodoPag = "";

		/// <summary>
		/// Captured once at construction from the current culture, so it follows the Windows
		/// settings rather than the database style.
		/// </summary>
		private string sysFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

		private DataTable dt = new DataTable();

		private DataTable dtMovtosProductos;

		private IContainer components = null;

		private Panel plLineaBlanca;

		private PictureBox pictureBox1;

		private MetroLabel metroLabel2;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem tsmiEliminar;

		private ToolStripMenuItem tsmiModificar;

		private ToolStripMenuItem tsmiGuardar;

		private ToolStripMenuItem tsmiNuevo;

		private TextBox txtCodigoCliente;

		private Label lblDatos1;

		private MetroButton btnBuscarCli;

		private TextBox txtRazonSocial;

		private Label label1;

		private Label label5;

		private TextBox txtCodigoProducto;

		private Label label8;

		private Label label9;

		private MetroButton btnBuscarProducto;

		private TextBox txtNombreProducto;

		private Label label10;

		private MetroButton btnAgregarProducto;

		private Panel panel1;

		private Label label14;

		private TextBox txtTotalContrato;

		private ImageList imListaImagen;

		private MetroTile btnCatalogoTablaP;

		private ComboBox cbPeriodoContrato;

		private Label label26;

		private Label label3;

		private Label label22;

		private ComboBox cbMetodoPago;

		private Label lblCodigo;

		private Label label19;

		private ComboBox cbFacturarServicios;

		private Label label17;

		private TextBox txtCodigoContrato;

		private MetroPanel metroPanel1;

		private RichTextBox rtbObservacionesContrato;

		private ComboBox cbEstatusContrato;

		private Label label4;

		private MetroDateTime dtpFechaContrato;

		private Label label20;

		private Label label6;

		private MetroGrid dgvContratosClientes;

		private TextBox txtDuracion;

		private Label label13;

		private Label label2;

		private MetroRadioButton rbPesosMov;

		private MetroRadioButton rbDolaresMov;

		private Label label16;

		private ToolStripMenuItem tsmiCancelar;

		private DataGridViewTextBoxColumn colIDContrato;

		private DataGridViewTextBoxColumn colCodigoContrato;

		private DataGridViewTextBoxColumn colIDCliente;

		private DataGridViewTextBoxColumn colCodigoCliente;

		private DataGridViewTextBoxColumn colEstatus;

		private DataGridViewTextBoxColumn colTipoFacturacion;

		private DataGridViewTextBoxColumn colMetodoPago;

		private DataGridViewTextBoxColumn colCuentaPago;

		private DataGridViewTextBoxColumn colFecha;

		private DataGridViewTextBoxColumn colPeriodo;

		private DataGridViewTextBoxColumn colDuracion;

		private DataGridViewTextBoxColumn colObservaciones;

		private DataGridViewTextBoxColumn colTotalContrato;

		private DataGridViewTextBoxColumn colMoneda;

		private DataGridViewTextBoxColumn colClasificacion;

		private Label label7;

		private MetroButton btnEliminarProducto;

		private MetroRadioButton rbDolares;

		private MetroRadioButton rbPesos;

		private Label label11;

		private ComboBox cbClasificacion;

		private ToolStripMenuItem tsmiReporte;

		private ToolStripMenuItem tsmiAltaContratosMasivo;

		private TableLayoutPanel tableLayoutPanel1;

		private TableLayoutPanel tableLayoutPanel2;

		private TableLayoutPanel tableLayoutPanel3;

		private MetroGrid dgvProductos;

		private TableLayoutPanel tableLayoutPanel4;

		private TableLayoutPanel tableLayoutPanel5;

		private TableLayoutPanel tableLayoutPanel6;

		private TableLayoutPanel tableLayoutPanel7;

		private TableLayoutPanel tableLayoutPanel8;

		private TableLayoutPanel tableLayoutPanel9;

		private TableLayoutPanel tableLayoutPanel10;

		private TableLayoutPanel tableLayoutPanel11;

		private TableLayoutPanel tableLayoutPanel12;

		private TableLayoutPanel tableLayoutPanel13;

		private TableLayoutPanel tableLayoutPanel14;

		private Panel panel2;

		private TableLayoutPanel tableLayoutPanel15;

		private TableLayoutPanel tableLayoutPanel16;

		private DataGridViewTextBoxColumn IDMovimiento;

		private DataGridViewTextBoxColumn colIDContratoM;

		private DataGridViewTextBoxColumn colIDProducto;

		private DataGridViewTextBoxColumn colCodigoProducto;

		private DataGridViewTextBoxColumn colNombre;

		private DataGridViewTextBoxColumn colDescripcion;

		private DataGridViewTextBoxColumn colCantidad;

		private DataGridViewTextBoxColumn colPrecio;

		private DataGridViewTextBoxColumn colMonMov;

		private DataGridViewTextBoxColumn colIVAPorcentaje;

		private DataGridViewTextBoxColumn colIVA;

		private DataGridViewTextBoxColumn colRETISRPorcentaje;

		private DataGridViewTextBoxColumn colRETISR;

		private DataGridViewTextBoxColumn colRETIVAPorcentaje;

		private DataGridViewTextBoxColumn colRETIVA;

		private DataGridViewTextBoxColumn colDESCPorcentaje;

		private DataGridViewTextBoxColumn colDescuento;

		private DataGridViewTextBoxColumn colTotal;

		private DataGridViewTextBoxColumn colTextoExtra1;

		private DataGridViewTextBoxColumn colTextoExtra2;

		private DataGridViewTextBoxColumn colTextoExtra3;

		private DataGridViewTextBoxColumn colNumerico1;

		private DataGridViewTextBoxColumn colNumerico2;

		private DataGridViewTextBoxColumn colNumerico3;

		private DataGridViewTextBoxColumn colObservacionesMovto;

		private DataGridViewTextBoxColumn colUnidad;

		private DataGridViewTextBoxColumn cIdUnidadBase;

		private DataGridViewTextBoxColumn cIdUnidad;

        public FrmContratos()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Fills the classification combo from the database and reports failures in a message box
		/// instead of throwing.
		/// </summary>
		private void CargarClasificaciones()
		{
			try
			{
				metodos = new ClsMetodos();
				error = metodos.SELECT_Clasificacion("", "", "", "");
				if (!error)
				{
					// With a null or empty table the combo keeps whatever data source it already
					// had.
					if (metodos.dtClasificacion != null && metodos.dtClasificacion.Rows.Count > 0)
					{
						cbClasificacion.DataSource = metodos.dtClasificacion;
						// `Nombre` is both the value and the displayed text, so `SelectedValue`
						// returns the name itself.
						cbClasificacion.ValueMember = "Nombre";
						cbClasificacion.DisplayMember = "Nombre";
					}
				}
				else
				{
					// A true return from the query is treated as a lost connection, the same as an
					// exception below.
					MessageBox.Show("Sin Conexión:\n" + metodos.mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Sin Conexión:\n" + ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void FrmContratos_Load(object sender, EventArgs e)
		{
			ChangeControlStyles(btnCatalogoTablaP, ControlStyles.Selectable, value: false);
			CargarMetodosPago();
			totalContrato = 0f;
			rbPesos.Checked = true;
			rbPesosMov.Checked = true;
			// metodos must already be assigned when this runs. CargarClasificaciones, which
			// creates an instance, is only called after this line, so moving this line earlier or
			// dropping the call before it leaves metodos null.
			// getFormatoFechaSql gives the SQL Server style (103, 110 or 111); the dates are written
			// in the .NET format of that style.
			string estiloFecha = metodos.getFormatoFechaSql();
			// Example: a style of "103" yields "dd/MM/yyyy". Any value other than the three listed
			// is used unchanged as the pattern.
			formatoFecha = estiloFecha == "103" ? "dd/MM/yyyy" : estiloFecha == "110" ? "MM-dd-yyyy" : estiloFecha == "111" ? "yyyy/MM/dd" : estiloFecha;
			// Creates a fresh helper, so later code no longer uses the instance that answered the
			// date-style query.
			CargarClasificaciones();
			configDGVMovimientos();
		}

		private void configDGVMovimientos()
		{
			// Hides the column by position, so adding or reordering grid columns changes which one
			// is hidden.
			dgvProductos.Columns[17].Visible = false;
		}

		private void btnContrato_Click(object sender, EventArgs e)
		{
		}

		private void btnTabla_Click(object sender, EventArgs e)
		{
		}

		private void btnCliente_Click(object sender, EventArgs e)
		{
		}

		private void btnCatalogoTablaP_Click(object sender, EventArgs e)
		{
			// Opened modally. Nothing is read back from it after it closes.
			ventanaTP = new FrmTablaPeriodicidad();
			ventanaTP.ShowDialog();
		}

		/// <summary>
		/// Runs on every change of the text, including each keystroke and assignments from code,
		/// and queries the database each time the trimmed text is not empty.
		/// </summary>
		private void txtCodigoCliente_TextChanged(object sender, EventArgs e)
		{
			if (txtCodigoCliente.Text.Trim().Length > 0)
			{
				metodos = new ClsMetodos();
				error = metodos.SELECT_ClientesCONTPAQiComercial(txtCodigoCliente.Text, "");
				// Cleared before the error check, so a failed query leaves no client selected
				// while the name box keeps its old text.
				IDCliente = "";
				if (!error)
				{
					if (metodos.dtTablaP != null)
					{
						if (metodos.dtTablaP.Rows.Count > 0)
						{
							// Column 0 of the result is the client ID and column 2 is the business
							// name.
							IDCliente = metodos.dtTablaP.Rows[0][0].ToString();
							txtRazonSocial.Text = metodos.dtTablaP.Rows[0][2].ToString();
							// The payment method comes from this client's contracts, filtered by the
							// client's ID. It needs IDCliente set first.
							metodoPag = metodos.getStringCon("Ventas_Vendedores_Contratos", "VVCFMETODOPAGO", "WHERE VVCFIDCLIENTEPROVEEDOR = " + IDCliente);
							// Runs only after `IDCliente` and `metodoPag` are set for the matched
							// client.
							BuscarContratosCliente();
						}
						else
						{
							IDCliente = "";
							txtRazonSocial.Text = "";
						}
					}
					else
					{
						IDCliente = "";
						txtRazonSocial.Text = "";
					}
				}
				else
				{
					MessageBox.Show("Error en procedimiento almacenado:\n" + metodos.mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			else
			{
				IDCliente = "";
				txtRazonSocial.Text = "";
			}
		}

		private void btnBuscarCli_Click(object sender, EventArgs e)
		{
			ventanaBC = new FrmBuscarClientes();
			ventanaBC.ShowDialog();
			// Runs whether or not a client was chosen, so cancelling the dialog still clears the
			// form.
			LimpiarComponentes();
			if (ventanaBC.estatus && ventanaBC.dgvClientes != null && ventanaBC.dgvClientes.Rows.Count > 0)
			{
				// The row is taken from the first selected cell; cells 0, 1 and 2 are ID, code and
				// name.
				IDCliente = ventanaBC.dgvClientes.Rows[ventanaBC.dgvClientes.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
				// Assigning the code raises `txtCodigoCliente_TextChanged` when the text changes,
				// which does its own lookup before the lines below overwrite `IDCliente` and
				// search contracts again.
				txtCodigoCliente.Text = ventanaBC.dgvClientes.Rows[ventanaBC.dgvClientes.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
				txtRazonSocial.Text = ventanaBC.dgvClientes.Rows[ventanaBC.dgvClientes.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
				// Uses whichever helper instance is current, which is the one the TextChanged
				// handler just created when it ran.
				metodoPag = metodos.getStringCon("Ventas_Vendedores_Contratos", "VVCFMETODOPAGO", "WHERE VVCFIDCLIENTEPROVEEDOR = " + IDCliente);
				BuscarContratosCliente();
			}
		}

		private void btnBuscarProducto_Click(object sender, EventArgs e)
		{
			// Opened modally; the selection is read from the dialog's grid after it closes.
			ventanaBP = new FrmBuscarProducto();
			ventanaBP.ShowDialog();
			// Reset before the dialog result is checked, so a cancelled search leaves no product
			// selected.
			IDProducto = "";
			descripcionProducto = "";
			precioProducto = "";
			impuesto1 = "";
			impuesto2 = "";
			retencion1 = "";
			retencion2 = "";
			if (!ventanaBP.estatus || ventanaBP.dgvProductos == null || ventanaBP.dgvProductos.Rows.Count <= 0)
			{
				// Leaves early when the dialog reports no choice or its grid is empty.
				return;
			}
			// Assigned before the code box below. Setting that box triggers
			// `txtCodigoProducto_TextChanged`, which replaces `IDProducto` with column 0 of its
			// own query.
			IDProducto = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
			codProd = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
			txtCodigoProducto.Text = codProd;
			rbPesosMov.Enabled = true;
			rbDolaresMov.Enabled = true;
			rbPesosMov.Checked = true;
			txtNombreProducto.Text = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[4].Value.ToString();
			descripcionProducto = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[5].Value.ToString();
			precioProducto = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[6].Value.ToString();
			impuesto1 = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[9].Value.ToString();
			impuesto2 = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[10].Value.ToString();
			retencion1 = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[11].Value.ToString();
			retencion2 = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[12].Value.ToString();
			// Cells 13 and 14 give the unit ID and its abbreviation.
			idunidad = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[13].Value.ToString();
			abreviatura = ventanaBP.dgvProductos.Rows[ventanaBP.dgvProductos.SelectedCells[0].RowIndex].Cells[14].Value.ToString();
		}

		/// <summary>
		/// Resolves a typed product code on each change and enables the currency choice for the
		/// product's movement when a product matches.
		/// </summary>
		private void txtCodigoProducto_TextChanged(object sender, EventArgs e)
		{
			if (txtCodigoProducto.Text.Trim().Length > 0)
			{
				metodos = new ClsMetodos();
				error = metodos.SELECT_ProductosCONTPAQiComercial(txtCodigoProducto.Text, "");
				IDProducto = "";
				if (!error)
				{
					if (metodos.dtTablaP != null)
					{
						if (metodos.dtTablaP.Rows.Count > 0)
						{
							IDProducto = metodos.dtTablaP.Rows[0][0].ToString();
							codProd = metodos.dtTablaP.Rows[0][1].ToString();
							// Writing the box from inside its own handler re-enters this method
							// only when the stored code differs from the typed text. On that pass
							// the text matches, so it stops.
							txtCodigoProducto.Text = codProd;
							txtNombreProducto.Text = metodos.dtTablaP.Rows[0][2].ToString();
							rbPesosMov.Enabled = true;
							rbDolaresMov.Enabled = true;
							rbPesosMov.Checked = true;
						}
						else
						{
							IDProducto = "";
							txtNombreProducto.Text = "";
						}
					}
					else
					{
						IDProducto = "";
						txtNombreProducto.Text = "";
					}
				}
				else
				{
					MessageBox.Show("Error en procedimiento almacenado:\n" + metodos.mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			else
			{
				IDProducto = "";
				txtNombreProducto.Text = "";
				// The currency radios are disabled only when the box is emptied. An unmatched code
				// or a failed query leaves them as they were.
				rbPesosMov.Enabled = false;
				rbDolaresMov.Enabled = false;
			}
		}
	}
}
