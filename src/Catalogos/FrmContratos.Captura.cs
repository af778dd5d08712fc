/*
 * Saves a client contract and its product or service lines to the database, and filters keystrokes
 * and grid edits while a contract is being captured. INSERT_ContratoCliente and
 * Modificar_ContratoCliente both turn each row of the DataTable bound to dgvProductos into a
 * dictionary that maps column names to values built through ValorLiteral, then hand it to
 * ClsMetodos. An insert writes the header and reads its id back before writing lines; an update
 * writes the header, then inserts or updates each line by its Nuevo flag. The form fields metodos,
 * error, IDContrato, nuevo, modificar and columnaTabla carry state between these handlers.
 */
using MySql.Data.MySqlClient;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Catalogos.Extra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SISTEMA_DE_VENTAS.Clases;
using System.Data.SqlClient;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmContratos : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Goes on only when the contract number is not already on file: a lookup by that number
        /// sets existe, and a null or empty result counts as absent. If the lookup itself sets
        /// error, nothing further happens and no message is shown.
        /// </summary>
        private void INSERT_ContratoCliente()
        {
            metodos = new ClsMetodos();
            error = metodos.SELECT_ContratosClientes(txtCodigoContrato.Text, "", "", "", "", "");
            if (!error)
            {
                if (metodos.dtTablaCon != null)
                {
                    if (metodos.dtTablaCon.Rows.Count > 0)
                    {
                        existe = true;
                    }
                    else
                    {
                        existe = false;
                    }
                }
                else
                {
                    existe = false;
                }
                if (!existe)
                {
                    // An empty total is sent as "0" and is also written back into the text box.
                    if (txtTotalContrato.Text.Trim().Length == 0)
                    {
                        txtTotalContrato.Text = "0";
                    }
                    // The payment method is sent as the combo's SelectedValue rather than its
                    // text, and the contract date is sent as text in formatoFecha.
                    error = metodos.INSERT_ContratosClientes(txtCodigoContrato.Text.Trim(), IDCliente, txtCodigoCliente.Text.Trim(), estatus, cbFacturarServicios.Text.Trim(),
                        cbMetodoPago.SelectedValue.ToString().Trim(), "0", dtpFechaContrato.Value.ToString(formatoFecha).Trim(), cbPeriodoContrato.Text.Trim(),
                        txtDuracion.Text.Trim(), rtbObservacionesContrato.Text.Trim(), txtTotalContrato.Text.Trim(), moneda, cbClasificacion.Text);
                    if (!error)
                    {
                        // The new contract's id is taken from the first row of the listing
                        // filtered by the contract number just inserted, which is unique.
                        error = metodos.SELECT_ContratosClientes(txtCodigoContrato.Text.Trim(), "", "", "", "", "");
                        if (!error)
                        {
                            if (metodos.dtTablaCon != null)
                            {
                                if (metodos.dtTablaCon.Rows.Count > 0)
                                {
                                    IDContrato = metodos.dtTablaCon.Rows[0][0].ToString();
                                }
                            }
                            // Lines are written only when an id was obtained. The grid's
                            // DataSource must be a DataTable for the cast below.
                            if (IDContrato.Trim().Length > 0)
                            {
                                DataTable dtTemp = (DataTable)dgvProductos.DataSource;
                                for (int i = 0; i < dtTemp.Rows.Count; i++)
                                {
                                    // There is one dictionary per grid row, keyed by column name.
                                    // Each value is already trimmed, escaped and quoted as text
                                    // before the insert call receives it.
                                    Dictionary<string, object> valores = new Dictionary<string, object>();
                                    if (IDContrato.Trim().Length > 0)
                                    {
                                        for (int j = 0; j < dtTemp.Columns.Count; j++)
                                        {
                                            // A row whose Nuevo value is "true" leaves the Nuevo
                                            // key out of its dictionary, and any other value, such
                                            // as "false", is kept as a quoted literal. The row
                                            // itself is inserted either way.
                                            if (dtTemp.Columns[j].ColumnName.Equals("Nuevo"))
                                            {
                                                if (dtTemp.Rows[i]["Nuevo"].ToString().Trim() == "true")
                                                {
                                                    continue;
                                                }
                                                valores.Add(dtTemp.Columns[j].ColumnName, ValorLiteral(dtTemp.Rows[i][dtTemp.Columns[j].ColumnName]));
                                            }
                                            else if (dtTemp.Columns[j].ColumnName.Equals("id_contrato"))
                                            {
                                                // id_contrato is always replaced by the id just read
                                                // back, whatever the grid cell holds, so every line
                                                // points at the new header.
                                                valores.Add(dtTemp.Columns[j].ColumnName, ValorLiteral(IDContrato));
                                            }
                                            else if (dtTemp.Columns[j].ColumnName.Equals("check"))
                                            {
                                                // check becomes a three-digit number with no quotes:
                                                // "PESO" gives 1, formatted as "001", while "DOLAR"
                                                // or any other text gives "000".
                                                int t = dtTemp.Rows[i][dtTemp.Columns[j].ColumnName].ToString().Trim().Equals("PESO") ? 1 : 0;
                                                valores.Add(dtTemp.Columns[j].ColumnName, string.Format("{0:000}", t));
                                            }
                                            else
                                            {
                                                valores.Add(dtTemp.Columns[j].ColumnName, ValorLiteral(dtTemp.Rows[i][dtTemp.Columns[j].ColumnName]));
                                            }
                                        }
                                    }
                                    // On the first failing line, the header is deleted by
                                    // IDContrato and the loop stops. error stays true, which skips
                                    // the success steps below.
                                    error = metodos.INSERT_MovimientosContratosClientes(valores);
                                    if (error)
                                    {
                                        metodos.DELETE_ContratosClientes(IDContrato);
                                        break;
                                    }
                                }
                            }
                            if (!error)
                            {
                                // After success the menu returns to its idle state with only Nuevo
                                // visible. The inputs are then locked and cleared, and the
                                // contract list is reloaded.
                                tsmiNuevo.Visible = true;
                                tsmiGuardar.Visible = false;
                                tsmiModificar.Visible = false;
                                tsmiEliminar.Visible = false;
                                tsmiCancelar.Visible = false;

                                EstadoComponentes(false);
                                LimpiarComponentes();
                                MessageBox.Show("Contrato guardado exitosamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                BuscarContratosCliente();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("El número de contrato proporcionado ya existe.\n\nIngrese otro número e intente realizar el proceso nuevamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Trims the value's text, escapes it with MySqlHelper.EscapeString and wraps it in single
        /// quotes. For example, " A-12 " becomes 'A-12', and a DBNull cell becomes ''. A null valor
        /// throws on ToString.
        /// </summary>
        private static string ValorLiteral(object valor)
        {
            return "'" + MySqlHelper.EscapeString(valor.ToString().Trim()) + "'";
        }

        /// <summary>
        /// Writes the edited header for IDContrato, then walks the grid's rows: a row whose Nuevo
        /// value is "true" is inserted as a new line, and every other row is updated. Any
        /// exception, such as a failed DataSource cast or a null SelectedValue, is caught at the
        /// end and shown in a message box.
        /// </summary>
        private void Modificar_ContratoCliente()
        {
            try
            {
                metodos = new ClsMetodos();
                error = metodos.UPDATE_ContratosClientes(estatus, cbFacturarServicios.Text.Trim(), cbMetodoPago.SelectedValue.ToString().Trim(),
                    "0", cbPeriodoContrato.Text.Trim(), txtDuracion.Text.Trim(), rtbObservacionesContrato.Text.Trim(), txtTotalContrato.Text.Trim(), moneda, IDContrato, cbClasificacion.Text, dtpFechaContrato.Value.ToString(formatoFecha).Trim());
                if (!error)
                {
                    if (dgvProductos.Rows.Count > 0)
                    {
                        DataTable dtTemp = (DataTable)dgvProductos.DataSource;
                        for (int i = 0; i < dtTemp.Rows.Count; i++)
                        {
                            Dictionary<string, object> valores = new Dictionary<string, object>();
                            // The dictionary is built the same way as in INSERT_ContratoCliente,
                            // including the three-digit check value and the dropped Nuevo key for
                            // rows flagged "true".
                            if (IDContrato.Trim().Length > 0)
                            {
                                for (int j = 0; j < dtTemp.Columns.Count; j++)
                                {
                                    if (dtTemp.Columns[j].ColumnName.Equals("Nuevo"))
                                    {
                                        if (dtTemp.Rows[i]["Nuevo"].ToString().Trim() == "true")
                                        {
                                            continue;
                                        }
                                        valores.Add(dtTemp.Columns[j].ColumnName, ValorLiteral(dtTemp.Rows[i][dtTemp.Columns[j].ColumnName]));
                                    }
                                    else if (dtTemp.Columns[j].ColumnName.Equals("id_contrato"))
                                    {
                                        valores.Add(dtTemp.Columns[j].ColumnName, ValorLiteral(IDContrato));
                                    }
                                    else if (dtTemp.Columns[j].ColumnName.Equals("check"))
                                    {
                                        int t = 0 ;
                                        if (dtTemp.Rows[i][dtTemp.Columns[j].ColumnName].ToString().Trim().Equals("PESO"))
                                        {
                                            t = 1;
                                        }
                                        else
                                        {
                                            t = 0;
                                        }
                                        valores.Add(dtTemp.Columns[j].ColumnName, string.Format("{0:000}", t));
                                    }
                                    else
                                    {
                                        valores.Add(dtTemp.Columns[j].ColumnName, ValorLiteral(dtTemp.Rows[i][dtTemp.Columns[j].ColumnName]));
                                    }
                                }
                            }
                            // The Nuevo cell is read again here to choose the call, so updated
                            // rows carry the Nuevo key and inserted rows do not.
                            if (dtTemp.Rows[i]["Nuevo"].ToString().Trim() == "true")
                            {
                                // An insert failure stops the loop here.
                                error = metodos.INSERT_MovimientosContratosClientes(valores);
                                if (error)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // An update failure also stops the loop. The header change and the
                                // rows written earlier are not undone in this method.
                                error = metodos.UPDATE_MovimientosContratosClientes(valores);
                                if (error)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                // metodos.mensaje holds the text shown when any of the calls above set error.
                if (error)
                {
                    MessageBox.Show("Error => " + metodos.mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    tsmiNuevo.Visible = true;
                    tsmiGuardar.Visible = false;
                    tsmiModificar.Visible = false;
                    tsmiEliminar.Visible = false;
                    tsmiCancelar.Visible = false;
                    // Clearing and reloading are guarded, so an exception there only goes to the
                    // console and the success message is still shown.
                    try
                    {
                        LimpiarComponentes();
                        EstadoComponentes(false);
                        BuscarContratosCliente();
                    }
                    catch(Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                    MessageBox.Show("Contrato actualizado exitosamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e1)
            {
                // Exceptions from anywhere in the update path land here and are shown with an
                // information icon, unlike the error-flag path above.
                MessageBox.Show("Error => " + e1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region VALIDACIONES

        /// <summary>
        /// Returns true when something required is missing, so callers should go on only when it
        /// returns false. Required items are the client id and code, contract number, duration, a
        /// selection in each of the four combo boxes, and at least one grid row. Text that is only
        /// whitespace counts as empty.
        /// </summary>
        private bool ValidarCamposVacios()
        {
            if (IDCliente.Trim().Length == 0 || txtCodigoCliente.Text.Trim().Length == 0 || txtCodigoContrato.Text.Trim().Length == 0 ||
                cbEstatusContrato.SelectedIndex == -1 || cbFacturarServicios.SelectedIndex == -1 ||
                cbMetodoPago.SelectedIndex == -1 || cbPeriodoContrato.SelectedIndex == -1 ||
                txtDuracion.Text.Trim().Length == 0 || dgvProductos.Rows.Count == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Drops every key that is neither a control character nor a digit, so backspace passes
        /// while letters, '.' and '-' are dropped.
        /// </summary>
        private void txtDuracion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns true to reject a key code. That happens for a second '.' when the text already
        /// has one, or for any code other than a digit, backspace or '.'; because sw is true, the
        /// last branch always yields true. For example, code 46 on "3.5" gives true, code 50 gives
        /// false and code 65 gives true. The ref parameter is only read.
        /// </summary>
        public bool solonumeros(int code, ref TextBox textbox)
        {
            bool sw = true;
            return

               code == 46 && textbox.Text.Contains(".") ? true :
               code >= 48 && code <= 57 || code == 8 || code == 46 ? false : !sw ? sw : true;
        }

        private void txtDuracion_Validating(object sender, CancelEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// The lookahead pattern matches a single typed character when it belongs to the bracketed
        /// set of punctuation and whitespace, and such keys are dropped. Letters, digits and
        /// backspace still pass. The whitespace class includes the carriage return, so Enter is
        /// dropped too.
        /// </summary>
        private void txtCodigoContrato_KeyPress(object sender, KeyPressEventArgs e)
        {
            Regex reg = new Regex(@"(?=.*[{}()¿\\!<?>¡;|°¬*+~=':/&_\-,.$#@%&^\s]).*$");
            if (reg.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same filter shape as the code fields, with a slightly different character set.
        /// </summary>
        private void NumerosLetras(KeyPressEventArgs e)
        {
            Regex reg = new Regex(@"(?=.*[{}()¿¡\\!<Ê>|°¬*+~=';´/&_\-,.$#@%&^\s]).*$");
            if (reg.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only braces, angle brackets and one more listed character are blocked, so spaces and
        /// line breaks are allowed in the notes.
        /// </summary>
        private void rtbObservacionesContrato_KeyPress(object sender, KeyPressEventArgs e)
        {
            Regex reg = new Regex(@"(?=.*[{}Ê<>]).*$");
            if (reg.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Attached to the grid's text editing control; columnaTabla, set when editing begins,
        /// decides which filter applies. Columns 6, 7, 9, 11, 13 and 15 take digits, backspace and
        /// a single '.', so for instance '.' typed into "12.5" is rejected. Column 5 drops
        /// punctuation and whitespace, and any other column gets no filtering.
        /// </summary>
        private void dText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.columnaTabla == 6 || this.columnaTabla == 7 || this.columnaTabla == 9 || this.columnaTabla == 11 || this.columnaTabla == 13 || this.columnaTabla == 15)
            {
                TextBox textbox = (TextBox)sender;
                int a = Convert.ToInt32(e.KeyChar);
                //variable bool que no se usa pero pues ahi esta y funciona
                bool sw = true;

                //a excepcion del numero 46 que es el . (punto) mas el metodo de abajo que se usa para validar que no se ingrese mas de un punto en el textbox, todos los
                //caracteres de 48 a 57 son numeros y 8 es la tecla (borrar)
                e.Handled = a == 46 && textbox.Text.Contains(".") ? true :
                                        a >= 48 && a <= 57 || a == 8 || a == 46 ? false : !sw ? sw : true;

            }
            else
            {
                if (this.columnaTabla == 5)
                {
                    Regex reg = new Regex(@"(?=.*[{}()¿¡\\!<Ê>|°¬*+~=';´/&_\-,.$#@%&^\s]).*$");
                    if (reg.IsMatch(e.KeyChar.ToString()))
                    {
                        e.Handled = true;
                    }
                }
            }

        }

        private void dgvProductos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Stored on every edit start, including columns that get no filter, so dText_KeyPress
            // never acts on an index left over from an earlier cell.
            this.columnaTabla = this.dgvProductos.CurrentCell.ColumnIndex;
            if (this.columnaTabla == 5 || this.columnaTabla == 6 || this.columnaTabla == 7 || this.columnaTabla == 9 || this.columnaTabla == 11 || this.columnaTabla == 13 || this.columnaTabla == 15)
            {
                // The cast assumes these columns use a text box editor.
                DataGridViewTextBoxEditingControl textCompleto = (DataGridViewTextBoxEditingControl)e.Control;
                // The grid reuses one editing control across cells, so the handler is removed
                // before it is added to avoid stacking duplicate subscriptions. It can stay
                // attached while another column is edited, which is why dText_KeyPress checks
                // columnaTabla on every key.
                textCompleto.KeyPress -= new KeyPressEventHandler(dText_KeyPress);
                textCompleto.KeyPress += new KeyPressEventHandler(dText_KeyPress);
            }
        }

        private void txtCodigoCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            Regex reg = new Regex(@"(?=.*[{}()¿\\!<?>¡;|°¬*+~=':/&_\-,.$#@%&^\s]).*$");
            if (reg.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void txtCodigoProducto_KeyPress(object sender, KeyPressEventArgs e)
        {
            Regex reg = new Regex(@"(?=.*[{}()¿\\!<?>¡;|°¬*+~=':/&_\-,.$#@%&^\s]).*$");
            if (reg.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// While adding or editing, copies the clicked row's check value onto the currency radios:
        /// "PESO" selects pesos and any other value selects dollars.
        /// </summary>
        private void dgvProductos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvProductos.Rows.Count > 0)
            {
                if (nuevo || modificar)
                {
                    rbPesosMov.Enabled = true;
                    rbDolaresMov.Enabled = true;
                    if (dgvProductos.Rows[dgvProductos.CurrentRow.Index].Cells["check"].Value.ToString().Trim().Equals("PESO"))
                    {
                        rbPesosMov.Checked = true;
                    }
                    else
                    {
                        rbDolaresMov.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes back to the current row only when the grid has focus and the product code box is
        /// empty. Radio changes made while a new product is being entered, or while the grid is
        /// unfocused, leave the rows alone.
        /// </summary>
        private void rbPesosMov_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPesosMov.Checked)
            {
                if (dgvProductos.Rows.Count > 0 && txtCodigoProducto.Text == string.Empty && dgvProductos.Focused)
                {
                    dgvProductos.Rows[dgvProductos.CurrentRow.Index].Cells["check"].Value = "PESO";
                }
            }
        }

        /// <summary>
        /// Uses the same guards as the pesos handler and stores "DOLAR", which the rest of the code
        /// treats simply as not "PESO".
        /// </summary>
        private void rbDolaresMov_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDolaresMov.Checked)
            {
                if (dgvProductos.Rows.Count > 0 && txtCodigoProducto.Text == string.Empty && dgvProductos.Focused)
                {
                    dgvProductos.Rows[dgvProductos.CurrentRow.Index].Cells["check"].Value = "DOLAR";
                }
            }
        }

        /// <summary>
        /// Choosing SERVICIOS zeroes the cells at positions 6, 10, 12, 14, 16 and 17 in every row
        /// and sets the total and duration to 0. It also locks duration and unlocks the billing
        /// choice.
        /// </summary>
        private void cbPeriodoContrato_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPeriodoContrato.Text.Equals("SERVICIOS"))
            {
                foreach (DataGridViewRow row in dgvProductos.Rows)
                {
                    row.Cells[6].Value = "0";
                    row.Cells[10].Value = "0";
                    row.Cells[12].Value = "0";
                    row.Cells[14].Value = "0";
                    row.Cells[16].Value = "0";
                    row.Cells[17].Value = "0";
                }
                txtTotalContrato.Text = "0";
                txtDuracion.Text = "0";
                txtDuracion.Enabled = false;
                cbFacturarServicios.Enabled = true;
            }
            else
            {
                // Any other period resets billing to its first item and locks it, then unlocks
                // duration. Duration is cleared only if it was "0": "0" becomes empty, while "12"
                // stays.
                cbFacturarServicios.SelectedIndex = 0;
                cbFacturarServicios.Enabled = false;
                txtDuracion.Enabled = true;
                txtDuracion.Text = txtDuracion.Text.Equals("0") ? "" : txtDuracion.Text;
            }
        }

        private void rbPesos_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tsmiReporte_Click(object sender, EventArgs e)
        {
            // Opens the contract filter dialog modally, passing the current client code and id and
            // the form's number and date formats.
            FrmFiltroContratos filtroContratos = new FrmFiltroContratos(sysFormat, formatoFecha, txtCodigoCliente.Text, IDCliente);
            filtroContratos.ShowDialog();
        }

        private void tsmiAltaContratosMasivo_Click(object sender, EventArgs e)
        {
            // Opens the bulk contract form modally; nothing here reads its result.
            FrmContratosMasivos frmContratosMasivos = new FrmContratosMasivos();
            frmContratosMasivos.ShowDialog();
        }

        private void dgvProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            #region PRODUCTOS
            if (e.RowIndex > -1)
            {
                if (nuevo || modificar)
                {
                    // Double-clicking column 27 while adding or editing opens a unit picker for
                    // that row, filled by SELECT_Unidad on the row's CodigoUnidad and stored in
                    // the dt field. If the result is null or has fewer than two units, there is
                    // nothing to switch to and a message is shown instead.
                    if (e.ColumnIndex == 27)
                    {
                        string unidad = this.dgvProductos.Rows[e.RowIndex].Cells["CodigoUnidad"].Value.ToString();
                        dt = metodos.SELECT_Unidad(this.dgvProductos.Rows[e.RowIndex].Cells["CodigoUnidad"].Value.ToString());
                        if (dt == null || !(dt.Rows.Count > 1))
                        {
                            MessageBox.Show("No existen mas Unidades.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        FrmBuscarUnidad selectUnidad = new FrmBuscarUnidad(dt, unidad);
                        selectUnidad.ShowDialog();
                        // An empty idproducto means no unit was picked. Otherwise the dialog's
                        // idproducto goes to Unidad and its codigo goes to DescripcionUnidad.
                        if (selectUnidad.idproducto.Trim().Equals(string.Empty))
                        {
                            selectUnidad.Dispose();
                            return;
                        }
                        this.dgvProductos.Rows[e.RowIndex].Cells["Unidad"].Value = selectUnidad.idproducto;
                        this.dgvProductos.Rows[e.RowIndex].Cells["DescripcionUnidad"].Value = selectUnidad.codigo;
                        selectUnidad.Dispose();
                    }
                }
            }
            #endregion
        }

        private void btnUnidad_Click(object sender, EventArgs e)
        {
            
        }

        private void rbDolares_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnEliminarProducto_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Realmente desea eliminar el producto/servicio?", "Confirmar eliminar", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // In edit mode, the removed row's id from column 0 is added to movBorrar when it
                // is not empty. A row with an empty id is only removed from dtMovtosProductos.
                if (modificar)
                {
                    testIdMov = this.dgvProductos.Rows[this.dgvProductos.CurrentRow.Index].Cells[0].Value.ToString().Trim();
                    if (testIdMov != string.Empty)
                    {
                        movBorrar.Add(testIdMov);
                    }
                }
                dtMovtosProductos.Rows.RemoveAt(dgvProductos.CurrentRow.Index);

                // With no rows left, the delete button and the currency radios are disabled.
                // Otherwise the radios follow column 8 of the row that becomes current.
                if (this.dgvProductos.Rows.Count == 0)
                {
                    btnEliminarProducto.Enabled = false;
                    rbPesosMov.Enabled = false;
                    rbDolaresMov.Enabled = false;
                }
                else
                {
                    if (this.dgvProductos.Rows[this.dgvProductos.CurrentRow.Index].Cells[8].Value.ToString().Trim().Equals("PESO"))
                    {
                        rbPesosMov.Checked = true;
                    }
                    else
                    {
                        rbDolaresMov.Checked = true;
                    }
                }
            }
        }

        private void modificarDGV(DataGridView dgv, bool mod)
        {
            // When mod is true, the whole grid becomes read-only with full-row selection. When
            // false, the grid becomes editable except for the seven named columns, switches to
            // cell selection and commits any pending edit with EndEdit. Only the true branch sets
            // Enabled.
            if (mod)
            {
                dgv.Enabled = true;
                dgv.ReadOnly = true;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            else
            {
                dgv.ReadOnly = false;
                dgv.Columns["NoIdentificacion"].ReadOnly = true;
                dgv.Columns["Unidad"].ReadOnly = true;
                dgv.Columns["check"].ReadOnly = true;
                dgv.Columns["ClaveProducto"].ReadOnly = true;
                dgv.Columns["ClaveUnidad"].ReadOnly = true;
                dgv.Columns["ObjetoImp"].ReadOnly = true;
                dgv.Columns["CodigoUnidad"].ReadOnly = true;
                dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
                dgv.EndEdit();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when disposing, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
