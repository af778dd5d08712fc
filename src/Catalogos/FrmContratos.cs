/*
 * Lets the user build a contract's product list in a grid and keeps each row's amounts and the
 * contract total up to date as cells are edited. btnAgregarProducto_Click adds a row to the grid's
 * DataTable, and creates the table with all its columns the first time. dgvProductos_CellEndEdit
 * then recomputes the discount, IVA, two retentions and the row total for the edited row, and
 * calls CalcularTotalContrato to sum every row into txtTotalContrato. tsmiNuevo_Click, which needs
 * a client already chosen, puts the form into new-contract mode, and CargarMetodosPago fills the
 * payment-method combo from ClsMetodos. The handlers share form fields such as IDProducto, the tax
 * percentages and the nuevo flag.
 */
using MetroFramework.Forms;
using MySql.Data.MySqlClient;
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmContratos : MetroForm
    {
        /// <summary>
        /// Adds the product held in the form's fields (IDProducto, codProd, descripcionProducto,
        /// the tax percentages and the unit) as a new row with every amount at zero. An empty
        /// product code only shows a message.
        /// </summary>
        private void btnAgregarProducto_Click(object sender, EventArgs e)
        {
            if (txtCodigoProducto.Text.Trim().Length > 0)
            {
                //funcion para evitar error de actualizar  valores de dataGridview
                modificarDGV(dgvProductos, false);

                string tc = "";
                // Each row stores the rate from the setting that matches the currency radio button
                // checked when the row is added. Both radios are disabled after an add, so later
                // rows take the same setting until something enables them again.
                if (rbPesosMov.Checked)
                {
                    tc = SISTEMA_DE_VENTAS.Properties.Settings.Default.g_tipoCambioMonedaPesos.ToString();
                }
                else
                {
                    tc = SISTEMA_DE_VENTAS.Properties.Settings.Default.g_tipoCambioMonedaDolares.ToString();
                }

                DataTable dtProductos = new DataTable();

                if (dgvProductos.DataSource != null)
                {
                    // Reusing the bound table keeps the rows already in the grid, with their
                    // edited amounts. The cast expects the grid to be bound to a DataTable, which
                    // is how this method binds it.
                    dtProductos = (DataTable)dgvProductos.DataSource;
                    DataRow dr = dtProductos.NewRow();
                    // New rows start with -1 in IDProductoContrato and UnidadComprada and with
                    // zero in every quantity and amount column. CellEndEdit fills in the amounts
                    // later.
                    dr["IDProductoContrato"] = -1;
                    dr["UnidadComprada"] = -1;
                    dr["IDProducto"] = IDProducto;
                    dr["Código"] = codProd;
                    dr["Nombre"] = txtNombreProducto.Text;
                    dr["Descripción"] = descripcionProducto;
                    dr["Cantidad"] = 0;
                    dr["CantidadRestante"] = 0;
                    dr["TC"] = tc;
                    dr["IVAPorcentaje"] = impuesto1;
                    dr["IVA"] = 0;
                    dr["RetencionPorcentaje"] = retencion1;
                    dr["Retencion"] = 0;
                    dr["Retencion 2 Porcentaje"] = retencion2;
                    dr["Retencion 2"] = 0;
                    dr["IEPSPorcentaje"] = impuesto2;
                    dr["IEPS"] = 0;
                    dr["InPrice"] = 0;
                    dr["NumeroDocumento"] = "";
                    dr["Relacion"] = "";
                    dr["tcFijo"] = "";
                    dr["PrecioUnitario"] = 0;
                    dr["DescuentoPorcentaje"] = 0;
                    dr["DescuentoMonto"] = 0;
                    dr["Ubicacion"] = "";
                    // A blank idunidad becomes 0, so it never reaches Convert.ToInt64.
                    dr["IdUnidad"] = (!string.IsNullOrEmpty(idunidad) ? Convert.ToInt64(idunidad) : 0);
                    dr["IdUnidadCompra"] = (!string.IsNullOrEmpty(idunidad) ? Convert.ToInt64(idunidad) : 0);
                    dr["Abreviatura"] = abreviatura;
                    // Inserting at Rows.Count puts the row at the end, the same as Add.
                    dtProductos.Rows.InsertAt(dr, dtProductos.Rows.Count);
                }
                else
                {
                    // On the first product the table is built here, with untyped columns that
                    // DataTable treats as strings. The order of these 28 columns must match the
                    // positional values passed to Rows.Add below.
                    dtProductos.Columns.Add("IDProductoContrato");
                    dtProductos.Columns.Add("UnidadComprada");
                    dtProductos.Columns.Add("IDProducto");
                    dtProductos.Columns.Add("Código");
                    dtProductos.Columns.Add("Nombre");
                    dtProductos.Columns.Add("Descripción");
                    dtProductos.Columns.Add("Cantidad");
                    dtProductos.Columns.Add("CantidadRestante");
                    dtProductos.Columns.Add("TC");
                    dtProductos.Columns.Add("IVAPorcentaje");
                    dtProductos.Columns.Add("IVA");
                    dtProductos.Columns.Add("RetencionPorcentaje");
                    dtProductos.Columns.Add("Retencion");
                    dtProductos.Columns.Add("Retencion 2 Porcentaje");
                    dtProductos.Columns.Add("Retencion 2");
                    dtProductos.Columns.Add("IEPSPorcentaje");
                    dtProductos.Columns.Add("IEPS");
                    dtProductos.Columns.Add("InPrice");
                    dtProductos.Columns.Add("NumeroDocumento");
                    dtProductos.Columns.Add("Relacion");
                    dtProductos.Columns.Add("tcFijo");
                    dtProductos.Columns.Add("PrecioUnitario");
                    dtProductos.Columns.Add("DescuentoPorcentaje");
                    dtProductos.Columns.Add("DescuentoMonto");
                    dtProductos.Columns.Add("Ubicacion");
                    dtProductos.Columns.Add("IdUnidad");
                    dtProductos.Columns.Add("IdUnidadCompra");
                    dtProductos.Columns.Add("Abreviatura");

                    dtProductos.Rows.Add(-1, -1, IDProducto, codProd, txtNombreProducto.Text, descripcionProducto, 0, 0, tc, impuesto1, 0, retencion1, 0, retencion2, 0, impuesto2, 0, 0, "", "", "", 0, 0, 0, "", idunidad, idunidad, abreviatura);
                }

                // Rebinding shows the new row. The currency radios are then locked so later rows
                // use the same choice, and deleting is enabled now that a row exists.
                dgvProductos.DataSource = dtProductos;
                txtCodigoProducto.Text = "";
                txtNombreProducto.Text = "";
                rbPesosMov.Enabled = false;
                rbDolaresMov.Enabled = false;
                btnEliminarProducto.Enabled = true;
            } 
            else 
            {
                MessageBox.Show("No coloco el producto en el contrato", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Cancelling keeps the user in any cell whose new text is empty; only column 5 may be left
        /// blank.
        /// </summary>
        private void dgvProductos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if(e.FormattedValue.ToString() == "" & dgvProductos.CurrentCell.ColumnIndex != 5)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recomputes the edited row's amounts from its cells by index: 10 is the quantity, 17 the
        /// price, 19 the discount percent, 12 the IVA percent, and 14 and 16 the two retention
        /// percents. Results go to cells 20, 13 and 15, and the row total goes to 21. An edit in
        /// column 25 skips all of this.
        /// </summary>
        private void dgvProductos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 25)
            {
                dgvProductos.Rows[e.RowIndex].ErrorText = string.Empty;
                // Quantity, price and percent cells only keep text that parses as a number.
                float valorNumerico;
                if ((e.ColumnIndex == 10 || e.ColumnIndex == 12 || e.ColumnIndex == 14 || e.ColumnIndex == 16 || e.ColumnIndex == 17 || e.ColumnIndex == 19)
                    && !float.TryParse(Convert.ToString(dgvProductos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Trim(), out valorNumerico))
                {
                    // Text that isn't a number is wiped, so the blank checks below read it as 0
                    // instead of float.Parse throwing.
                    dgvProductos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                }
                double cantidad = 0, precio = 0, descuentoPorcentaje = 0, descuentoMonto = 0, iva = 0, ivaPorcentaje = 0, totalProducto = 0, retencion1 = 0, retencion1porcentaje = 0, retencion2 = 0, retencion2porcentaje = 0;

                // Every input follows the same rule: a null or whitespace cell counts as 0;
                // otherwise it is parsed as a float and widened to double.
                if (dgvProductos.Rows[e.RowIndex].Cells[10].Value == null)
                {
                    cantidad = 0;
                }
                else
                {
                    if (dgvProductos.Rows[e.RowIndex].Cells[10].Value.ToString().Trim().Length == 0)
                    {
                        cantidad = 0;
                    }
                    else
                    {
                        cantidad = float.Parse(dgvProductos.Rows[e.RowIndex].Cells[10].Value.ToString().Trim());
                    }
                }

                if (dgvProductos.Rows[e.RowIndex].Cells[17].Value == null)
                {
                    precio = 0;
                }
                else
                {
                    if (dgvProductos.Rows[e.RowIndex].Cells[17].Value.ToString().Trim().Length == 0)
                    {
                        precio = 0;
                    }
                    else
                    {
                        precio = float.Parse(dgvProductos.Rows[e.RowIndex].Cells[17].Value.ToString().Trim());
                    }
                }

                if (dgvProductos.Rows[e.RowIndex].Cells[19].Value == null)
                {
                    descuentoPorcentaje = 0;
                }
                else
                {
                    if (dgvProductos.Rows[e.RowIndex].Cells[19].Value.ToString().Trim().Length == 0)
                    {
                        descuentoPorcentaje = 0;
                    }
                    else
                    {
                        descuentoPorcentaje = float.Parse(dgvProductos.Rows[e.RowIndex].Cells[19].Value.ToString().Trim());
                        // The discount is computed first because IVA and both retentions are taken
                        // on the discounted base. When the discount cell is blank, descuentoMonto
                        // stays 0 and cell 20 is not touched.
                        descuentoMonto = Math.Round(cantidad * precio * (descuentoPorcentaje / 100), 2);
                        dgvProductos.Rows[e.RowIndex].Cells[20].Value = descuentoMonto.ToString();
                    }
                }

                if (dgvProductos.Rows[e.RowIndex].Cells[12].Value == null)
                {
                    ivaPorcentaje = 0;
                }
                else
                {
                    if (dgvProductos.Rows[e.RowIndex].Cells[12].Value.ToString().Trim().Length == 0)
                    {
                        ivaPorcentaje = 0;
                    }
                    else
                    {
                        ivaPorcentaje = float.Parse(dgvProductos.Rows[e.RowIndex].Cells[12].Value.ToString().Trim());
                        // Example: quantity 2, price 100 and a 10% discount give a base of 200 -
                        // 20 = 180, and 16% IVA on that is 28.80.
                        iva = Math.Round(((cantidad * precio)-descuentoMonto) * (ivaPorcentaje / 100), 2);
                        dgvProductos.Rows[e.RowIndex].Cells[13].Value = iva.ToString();
                    }
                }

                if (dgvProductos.Rows[e.RowIndex].Cells[14].Value == null)
                {
                    retencion1porcentaje = 0;
                }
                else
                {
                    if (dgvProductos.Rows[e.RowIndex].Cells[14].Value.ToString().Trim().Length == 0)
                    {
                        retencion1porcentaje = 0;
                    }
                    else
                    {
                        retencion1porcentaje = float.Parse(dgvProductos.Rows[e.RowIndex].Cells[14].Value.ToString().Trim());
                        // With the same figures, a 10% retention on the 180 base is 18.00.
                        retencion1 = Math.Round(((cantidad * precio)-descuentoMonto) * (retencion1porcentaje / 100), 2);
                        dgvProductos.Rows[e.RowIndex].Cells[15].Value = retencion1.ToString();
                    }
                }

                if (dgvProductos.Rows[e.RowIndex].Cells[16].Value == null)
                {
                    retencion2porcentaje = 0;
                }
                else
                {
                    if (dgvProductos.Rows[e.RowIndex].Cells[16].Value.ToString().Trim().Length == 0)
                    {
                        retencion2porcentaje = 0;
                    }
                    else
                    {
                        retencion2porcentaje = float.Parse(dgvProductos.Rows[e.RowIndex].Cells[16].Value.ToString().Trim());
                        retencion2 = Math.Round(((cantidad * precio) - descuentoMonto) * (retencion2porcentaje / 100), 2);
                        dgvProductos.Rows[e.RowIndex].Cells[17].Value = retencion2.ToString();
                    }
                }

                // Retentions and the discount are subtracted and IVA is added. With the figures
                // above and no second retention, 200 - (20 + 18 + 0) + 28.80 = 190.80.
                totalProducto = (cantidad * precio) - (descuentoMonto + retencion1 + retencion2) + iva;
                dgvProductos.Rows[e.RowIndex].Cells[21].Value = Math.Round(totalProducto, 2).ToString();

                // The contract total is recomputed after every handled cell edit by summing all
                // rows again.
                CalcularTotalContrato();
            }
        }

        /// <summary>
        /// Returns whether the text parses as a decimal under the current culture; the parsed value
        /// is discarded.
        /// </summary>
        private bool ValidarCantidadesDecimales(string cantidad)
        {
            decimal d;
            d = 0;

            if (decimal.TryParse(cantidad, out d))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same check for int, so "2.5" or an empty string returns false.
        /// </summary>
        private bool ValidarCantidadesEntero(string cantidad)
        {
            int cantidadInt = 0;

            if (int.TryParse(cantidad, out cantidadInt))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Adds up the row totals in cell 21 of every grid row and shows the sum in
        /// txtTotalContrato; a blank total counts as 0. The sum is kept as a float and shown with
        /// its default ToString formatting.
        /// </summary>
        private void CalcularTotalContrato()
        {
            float totalContrato = 0;
            float totalProducto = 0;
            for (int i = 0; i < dgvProductos.Rows.Count; i++)
            {
                if (dgvProductos.Rows[i].Cells[21].Value.ToString().Trim().Length == 0)
                {
                    totalProducto = 0;
                }
                else
                {
                    totalProducto = float.Parse(dgvProductos.Rows[i].Cells[21].Value.ToString().Trim());
                }
                totalContrato = totalContrato + totalProducto;
            }
            txtTotalContrato.Text = totalContrato.ToString();
        }

        private void CargarMetodosPago()
        {
            metodos = new ClsMetodos();

            // SELECT_MetodoPago returns true on failure, and then metodos.mensaje is shown. On
            // success, a null or empty dtTablaP leaves the combo unchanged and shows no message.
            error = metodos.SELECT_MetodoPago();
            if (!error)
            {
                if (metodos.dtTablaP != null)
                {
                    if (metodos.dtTablaP.Rows.Count > 0)
                    {
                        cbMetodoPago.DataSource = metodos.dtTablaP;
                        cbMetodoPago.DisplayMember = "CDESCRIPCION";
                        cbMetodoPago.ValueMember = "CCODIGO";
                        // Setting the index to -1 after binding leaves no payment method selected;
                        // binding alone would select the first row.
                        cbMetodoPago.SelectedIndex = -1;
                    }
                }
            }
            else
            {
                MessageBox.Show("No se pudieron encontrar Métodos de Pago. \n" + metodos.mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// SetStyle is protected on Control, so it is looked up by reflection on the control's
        /// runtime type. If the method isn't found, the call does nothing.
        /// </summary>
        private void ChangeControlStyles(Control ctrl, ControlStyles flag, bool value)
        {
            MethodInfo method = ctrl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);

            if (method != null)
                method.Invoke(ctrl, new object[] { flag, value });
        }

        /// <summary>
        /// Starts a new contract only when a client code and IDCliente are both set. It clears the
        /// contract and product ids, leaves only Guardar and Cancelar visible, sets nuevo, and
        /// applies the defaults: the payment method from metodoPag and pesos for both currency
        /// radio groups.
        /// </summary>
        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            if (txtCodigoCliente.Text.Trim().Length > 0 && IDCliente.Trim().Length > 0)
            {
                modificarDGV(dgvProductos, true);
                IDContrato = "";
                IDProducto = "";
                tsmiNuevo.Visible = false;
                tsmiGuardar.Visible = true;
                tsmiModificar.Visible = false;
                tsmiEliminar.Visible = false;
                tsmiCancelar.Visible = true;
                LimpiarComponentes();
                EstadoComponentes(true);
                // These defaults are assigned after LimpiarComponentes and EstadoComponentes run,
                // so those calls cannot overwrite them.
                cbMetodoPago.SelectedValue = metodoPag;
                rbPesos.Checked = true;
                rbPesosMov.Checked = true;
                nuevo = true;
                txtCodigoContrato.Focus();
            }
            else
            {
                MessageBox.Show("Debe colocar a un cliente para realizar un nuevo contrato.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
