/*
 * Saves, edits, deletes and loads customer contracts in response to the form's toolbar and grid
 * events, through the shared ClsMetodos instance held in metodos. The nuevo and modificar flags
 * decide which path Guardar takes, and IDContrato holds the contract loaded by a double-click.
 * movBorrar collects movement IDs that are removed only when the contract is saved, and the shared
 * error field carries each database call's outcome to the message boxes. A contract with period
 * NINGUNO is saved as one record. Any other period gets a confirmation dialog, then one contract
 * per computed date, each with its own copy of the product movements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Catalogos.Extra;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmContratos : MetroForm
    {
        #region boton GUARDAR
        /// <summary>
        /// Turns the form into database codes, then branches on the period and on the
        /// nuevo/modificar flags. Flat contracts go to INSERT_ContratoCliente or
        /// Modificar_ContratoCliente. Periodic new contracts are expanded into one record per date.
        /// Edits of either kind first flush the pending movement deletions. The error field is
        /// shared, so whatever the last call leaves in it decides the final message.
        /// </summary>
        private void tsmiGuardar_Click(object sender, EventArgs e)
        {

            // Clears the per-save values so a status or currency from an earlier save cannot leak
            // in when no combo or radio option matches.
            existe = false;
            estatus = "";
            moneda = "";
            metodos = new ClsMetodos();
            string simboloMoneda = "";
            //Pasa el estatus a modificar.

            if (cbEstatusContrato.Text.Trim().Equals("ACTIVO"))
            {
                // Status text becomes the stored code: ACTIVO is "1", INACTIVO is "0", and any
                // other text leaves it empty.
                estatus = "1";
            }

            if (cbEstatusContrato.Text.Trim().Equals("INACTIVO"))
            {
                estatus = "0";
            }

            //Pasar codigo de moneda

            if (rbPesos.Checked)
            {
                // Currency is stored as "1" for pesos and "0" for dollars. The symbol is only used
                // for display in the periodic-contract dialog.
                moneda = "1";
                simboloMoneda = "$";
            }

            if (rbDolares.Checked)
            {
                moneda = "0";
                simboloMoneda = "US";
            }

            if (!ValidarCamposVacios()) // Si Validar campos es TRUE es que alguno de los campos esta vacio.
            {
                txtCodigoCliente.Focus();

                // NINGUNO means a single, non-periodic contract. Any other period goes through the
                // date-expansion branch below.
                if (cbPeriodoContrato.Text.Equals("NINGUNO"))
                {
                    //Nuevo Contrato

                    if (nuevo)//Se selecciono nuevo contrato
                    {
                        INSERT_ContratoCliente();
                    }
                    else

                        //Modificar un Contrato
                        if (modificar)//Se selecciono modificar.
                        {
                            // Movements removed from the grid during editing are deleted only
                            // here, in one call, before the contract is rewritten.
                            if (movBorrar.Count > 0)
                            {
                                string eliminar = "";
                                foreach (string mov in movBorrar)
                                {
                                    eliminar = eliminar + mov + ",";
                                }

                                // The trailing "0" closes the list without a dangling comma, so
                                // IDs 12 and 15 produce "12,15,0".
                                eliminar = eliminar + "0";

                                metodos.DELETE_MovimientosContratosClientesCad(eliminar);
                                // Emptied right after the delete so the same IDs are not sent
                                // again on a later save.
                                movBorrar.Clear();
                                if (error)
                                {
                                    MessageBox.Show("Ocurrio un error en el catalogo de productos. " + metodos.mensaje, "ERROR SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            Modificar_ContratoCliente();

                        }
                }
                else
                {
                    if (nuevo)//Se selecciono nuevo
                    {
                        //Se muestra un formulario adicional para ayudar a configurar productos con periodicidad
                        string[] Fechas = metodos.SELECT_CalcularFechasContrato(dtpFechaContrato.Value, cbPeriodoContrato.Text, Convert.ToInt32(txtDuracion.Text));

                        // Fifteen unnamed columns that hold a trimmed text copy of grid cells 3 to
                        // 17, in the same order. This table only feeds the confirmation dialog;
                        // the inserts below read the grid's bound DataTable instead.
                        DataTable Productos = new DataTable();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        Productos.Columns.Add();
                        foreach (DataGridViewRow row in dgvProductos.Rows)
                        {

                            Productos.Rows.Add(row.Cells[3].Value.ToString().Trim(),
                                                          row.Cells[4].Value.ToString().Trim(),
                                                          row.Cells[5].Value.ToString().Trim(),
                                                          row.Cells[6].Value.ToString().Trim(),
                                                          row.Cells[7].Value.ToString().Trim(),
                                                          row.Cells[8].Value.ToString().Trim(),
                                                          row.Cells[9].Value.ToString().Trim(),
                                                          row.Cells[10].Value.ToString().Trim(),
                                                          row.Cells[11].Value.ToString().Trim(),
                                                          row.Cells[12].Value.ToString().Trim(),
                                                          row.Cells[13].Value.ToString().Trim(),
                                                          row.Cells[14].Value.ToString().Trim(),
                                                          row.Cells[15].Value.ToString().Trim(),
                                                          row.Cells[16].Value.ToString().Trim(),
                                                          row.Cells[17].Value.ToString().Trim()
                                                      );

                        }


                        // The dialog receives the computed dates, the customer, the currency
                        // symbol, the period, the duration, the total and the product copy.
                        // Nothing is written unless it returns OK.
                        FrmVPContratosPeriodicos frmvp = new FrmVPContratosPeriodicos(Fechas, txtCodigoCliente.Text, txtRazonSocial.Text, simboloMoneda, cbPeriodoContrato.Text, txtDuracion.Text, txtTotalContrato.Text, txtCodigoContrato.Text, Productos);
                        if (frmvp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // An empty total is stored as "0" so the insert gets numeric text.
                            if (txtTotalContrato.Text.Trim().Length == 0)
                            {
                                txtTotalContrato.Text = "0";
                            }
                            //Genera la nueva numeracion de los folios y registralos en la base de datos
                            String ContratoTemp;
                            String IDCintratoTemp;
                            String IDInsertado;
                            foreach (string fecha in Fechas)
                            {
                                IDInsertado = "";

                                // Builds a month-plus-year suffix from a dd/MM/yyyy string:
                                // characters 3-4 are the month and everything from index 6 is the
                                // year, so "DD/MM/YYYY" becomes "MMYYYY".
                                ContratoTemp = fecha.Substring(3, 2) + fecha.Substring(6);

                                // The date must match dd/MM/yyyy exactly, or ParseExact throws. It
                                // is then reformatted with formatoFecha for the insert.
                                DateTime Fecha = DateTime.ParseExact(fecha, "dd/MM/yyyy", null);

                                // Each periodic contract's folio is customer code, contract code
                                // and the MMYYYY suffix joined by hyphens, so every date gets its
                                // own folio.
                                error = metodos.INSERT_ContratosClientes(txtCodigoCliente.Text + "-" + txtCodigoContrato.Text.Trim() + "-" + ContratoTemp,
                                                        IDCliente,
                                        txtCodigoCliente.Text.Trim(),
                                        estatus,
                                        cbFacturarServicios.Text.Trim(),
                                        cbMetodoPago.SelectedValue.ToString().Trim(),
                                        "0",
                                        Fecha.ToString(formatoFecha),
                                        cbPeriodoContrato.Text.Trim(),
                                        txtDuracion.Text.Trim(),
                                        rtbObservacionesContrato.Text.Trim(),
                                        txtTotalContrato.Text.Trim(),
                                        moneda,
                                        cbClasificacion.Text

                                        );

                                if (!error)
                                {
                                    //Consulta el codigo de contrato para utilizarlo en el alta de los movimientos
                                    IDCintratoTemp = metodos.getStringCon("Ventas_Vendedores_Contratos", "VVCFID", "WHERE VVCFCODIGOCONTRATO='" + (txtCodigoCliente.Text + "-" + txtCodigoContrato.Text.Trim() + "-" + ContratoTemp).Replace("'", "''") + "'");

                                    // If the lookup returns nothing, a message is shown, but error
                                    // stays false, so the loop goes on to the next date without
                                    // movements for this one.
                                    if (!IDCintratoTemp.Equals(""))
                                    {
                                        DataTable productos = new DataTable();
                                        // Reads the grid's bound DataTable, which assumes
                                        // DataSource is a DataTable. Every row in it is copied
                                        // once for each contract date.
                                        productos = (DataTable)dgvProductos.DataSource;
                                        IDContrato = IDCintratoTemp;
                                        // Each product row becomes a column-name-to-SQL-literal
                                        // dictionary for INSERT_MovimientosContratosClientes.
                                        for (int contador = 0; contador < productos.Rows.Count; contador++)
                                        {
                                            var data = new Dictionary<string, object>();
                                            if (IDContrato.Trim().Length > 0)
                                            {
                                                for (int i = 0; i < productos.Columns.Count; i++)
                                                {
                                                    if (productos.Columns[i].ColumnName.Equals("idMovContratoCliente"))
                                                    {
                                                        // A row whose idMovContratoCliente is "0" leaves
                                                        // that column out of the dictionary, while all its
                                                        // other columns are still added.
                                                        if (productos.Rows[contador]["idMovContratoCliente"].ToString().Trim() == "0")
                                                        {
                                                            continue;
                                                        }

                                                        // Text values are stored already wrapped in single
                                                        // quotes, with embedded quotes doubled, so the
                                                        // dictionary holds ready-made SQL literals.
                                                        data.Add(productos.Columns[i].ColumnName, "'" + productos.Rows[contador][productos.Columns[i].ColumnName].ToString().Trim().Replace("'", "''") + "'");
                                                    }
                                                    else if (productos.Columns[i].ColumnName.Equals("idContrato"))
                                                    {
                                                        // Every movement is pointed at the contract just
                                                        // created rather than the ID held in the grid row.
                                                        data.Add(productos.Columns[i].ColumnName, "'" + IDContrato + "'");
                                                    }

                                                    else if (productos.Columns[i].ColumnName.Equals("ivaTotal"))
                                                    {
                                                        int ImpuestoTotal = 0;
                                                        // ivaTotal is written as an unquoted number: "1"
                                                        // stays 1 and any other value, including empty,
                                                        // becomes 0.
                                                        if (productos.Rows[contador][productos.Columns[i].ColumnName].ToString().Trim().Equals("1"))
                                                        {
                                                            ImpuestoTotal = 1;
                                                        }
                                                        else
                                                        {
                                                            ImpuestoTotal = 0;
                                                        }
                                                        data.Add(productos.Columns[i].ColumnName, string.Format(@"{0}", (object)ImpuestoTotal));
                                                    }
                                                    else
                                                    {
                                                        data.Add(productos.Columns[i].ColumnName, "'" + productos.Rows[contador][productos.Columns[i].ColumnName].ToString().Trim().Replace("'", "''") + "'");
                                                    }
                                                }
                                            }
                                            error = metodos.INSERT_MovimientosContratosClientes(data);
                                            // Stops copying products for this contract at the
                                            // first failed movement insert.
                                            if (error) { break; }

                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Ocurrio un error al pasar el folio de contrato", "ERROR SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                }
                                // Stops creating further dates on the first failure. Contracts and
                                // movements already inserted for earlier dates are not removed by
                                // this code.
                                if (error) { break; }
                            }

                            if (!error)
                            {
                                // After success the toolbar goes back to idle, where only Nuevo is
                                // offered. The editors are locked and cleared, and the contract
                                // list is reloaded.
                                tsmiNuevo.Visible = true;
                                tsmiGuardar.Visible = false;
                                tsmiModificar.Visible = false;
                                tsmiEliminar.Visible = false;
                                tsmiCancelar.Visible = false;
                                EstadoComponentes(false);
                                LimpiarComponentes();
                                MessageBox.Show("Los Contratos se generaron correctamente", "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                BuscarContratosCliente();

                            }
                            else
                            {
                                MessageBox.Show("Ocurrio un error en el catalogo de productos. " + metodos.mensaje, "ERROR SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }


                        }

                    }
                    else
                        if (modificar)//Se selecciono modificar
                    {
                        // Same pending-deletion flush as the flat-contract edit path: "12,15,0"
                        // style list, then clear.
                        if (movBorrar.Count > 0)
                        {
                            string eliminar = "";
                            foreach (string mov in movBorrar)
                            {
                                eliminar = eliminar + mov + ",";
                            }

                            eliminar = eliminar + "0";

                            metodos.DELETE_MovimientosContratosClientesCad(eliminar);
                            movBorrar.Clear();
                            if (error)
                            {
                                MessageBox.Show("Ocurrio un error en el catalogo de productos. " + metodos.mensaje, "ERROR SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        Modificar_ContratoCliente();
                    }
                }



            }
            else
            {
                MessageBox.Show("Faltan campos por capturar", "CAMPOS VACIOS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Runs after every branch, so any error value left by the paths above also produces
            // this message here.
            if (error)
            {
                MessageBox.Show("Ocurrio un error en el catalogo de productos. " + metodos.mensaje, "ERROR SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region boton MODIFICAR
        /// <summary>
        /// Switches a loaded contract into edit mode. It sets the modificar flag that Guardar reads
        /// and shows only Guardar and Cancelar.
        /// </summary>
        private void tsmiModificar_Click(object sender, EventArgs e)
        {
            modificar = true;
            tsmiNuevo.Visible = false;
            tsmiGuardar.Visible = true;
            tsmiModificar.Visible = false;
            tsmiEliminar.Visible = false;
            tsmiCancelar.Visible = true;
            modificarDGV(dgvProductos, false);
            if (!cbPeriodoContrato.Text.Equals("NINGUNO")) // Si El Periodo es distinto a NINGUNO, es que se trata de un contrato Periodico
            {

                // A periodic contract already exists as one record per date, so its billing
                // option, period, classification, start date, duration and currency are locked.
                // Only status, payment method, observations and products stay editable.
                cbFacturarServicios.Enabled = false;
                cbEstatusContrato.Enabled = true;
                cbMetodoPago.Enabled = true;
                cbPeriodoContrato.Enabled = false;
                cbClasificacion.Enabled = false;
                dtpFechaContrato.Enabled = false;
                txtDuracion.Enabled = false;
                rtbObservacionesContrato.Enabled = true;
                rbPesos.Enabled = false;
                rbDolares.Enabled = false;

                txtCodigoProducto.Enabled = true;
                btnBuscarProducto.Enabled = true;
                btnAgregarProducto.Enabled = true;
                dgvProductos.Enabled = true;

                // Deleting a product and changing a movement's currency make sense only when the
                // grid has rows.
                if (dgvProductos.Rows.Count > 0)
                {
                    btnEliminarProducto.Enabled = true;
                    rbPesosMov.Enabled = true;
                    rbDolaresMov.Enabled = true;
                }
                else
                {
                    btnEliminarProducto.Enabled = false;
                    rbPesosMov.Enabled = false;
                    rbDolaresMov.Enabled = false;
                }


            }
            else // Si El Periodo es igual a NINGUNO, es que se trata de un contrato Normal.
            {
                // A flat contract unlocks every editor, then forces the duration to 0 and locks
                // it, because duration only applies to periodic contracts.
                EstadoComponentes(true);
                txtDuracion.Text = "0";
                txtDuracion.Enabled = false;



            }

        }
        #endregion

        #region boton eliminar
        /// <summary>
        /// Deletes the loaded contract only when the pagosrealizados table has no rows whose
        /// contratoFK equals IDContrato, and only after a Yes confirmation.
        /// </summary>
        private void tsmiEliminar_Click(object sender, EventArgs e)
        {

            int CantidadRegistros = metodos.getIntCon("pagosrealizados", "COUNT(*)", "WHERE contratoFK=" + IDContrato);

            if (CantidadRegistros > 0)
            {
                MessageBox.Show("El Contrato con Numero " + txtCodigoContrato.Text + " no puede ser borrado porque ya tiene pagos realizados", "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult result1 = MessageBox.Show("¿En realidad desea borrar el Contrato " + txtCodigoContrato.Text + " del cliente " + txtRazonSocial.Text + "?", "Eliminar Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result1 == DialogResult.Yes)
                {
                    metodos = new ClsMetodos();
                    // The contract record is deleted first. Its movements are deleted only if that
                    // succeeds, so a failed header delete leaves both in place.
                    error = metodos.DELETE_ContratosClientes(IDContrato);

                    if (!error)
                    {
                        error = metodos.DELETE_MovimientosContratosClientes(IDContrato);
                    }

                    if (!error)
                    {
                        MessageBox.Show("Los Datos del Contrato se borraron correctamente", "SISTEMA DE VENTAS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // On success the form returns to idle: toolbar reset, editors locked and
                        // cleared, list reloaded.
                        tsmiNuevo.Visible = true;
                        tsmiGuardar.Visible = false;
                        tsmiModificar.Visible = false;
                        tsmiEliminar.Visible = false;
                        tsmiCancelar.Visible = false;
                        EstadoComponentes(false);
                        LimpiarComponentes();
                        BuscarContratosCliente();
                        IDContrato = "";
                        //limpiar dgv y demas componentes.
                    }
                    if (error)
                    {
                        MessageBox.Show("Ocurrio un error en el catalogo de productos. " + metodos.mensaje, "ERROR SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                }
            }
        }

        #endregion

        #region boton cancelar
        /// <summary>
        /// Drops any edit in progress. Clearing movBorrar discards the pending deletions, so the
        /// movements removed in the grid are never deleted from the database.
        /// </summary>
        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            tsmiNuevo.Visible = true;
            tsmiGuardar.Visible = false;
            tsmiModificar.Visible = false;
            tsmiEliminar.Visible = false;
            tsmiCancelar.Visible = false;
            EstadoComponentes(false);
            LimpiarComponentes();
            movBorrar.Clear();
            modificarDGV(dgvProductos, false);
        }
        #endregion

        #region doble clic en dgv
        /// <summary>
        /// Loads the contract under the current selection into the editors and its movements into
        /// the product grid, then switches to view mode with Modificar, Eliminar and Cancelar. Any
        /// exception along the way is caught and shown as a message.
        /// </summary>
        private void dgvContratosClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // LimpiarComponentes empties the product grid's bound table, so the Rows.Clear
                // below normally finds nothing left to clear.
                LimpiarComponentes();
                movBorrar.Clear();
                IDContrato = "";
                if (dgvProductos.Rows.Count > 0)
                {
                    dgvProductos.Rows.Clear();
                }

                if (dgvContratosClientes.Rows.Count > 0)
                {
                    // Reads from the row of the first selected cell rather than the clicked row
                    // index. Columns are read by position: 0 ID, 1 code, 4 status, 5 billing, 6
                    // payment method value, 8 date, 9 period, 10 duration, 11 observations, 12
                    // total, 14 classification.
                    IDContrato = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                    txtCodigoContrato.Text = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                    cbEstatusContrato.Text = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[4].Value.ToString();
                    cbFacturarServicios.Text = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[5].Value.ToString();
                    cbMetodoPago.SelectedValue = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[6].Value.ToString();
                    dtpFechaContrato.Value = Convert.ToDateTime(dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[8].Value.ToString());
                    cbPeriodoContrato.Text = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[9].Value.ToString();
                    txtDuracion.Text = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[10].Value.ToString();
                    rtbObservacionesContrato.Text = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[11].Value.ToString();
                    txtTotalContrato.Text = string.Format(@"{0}", (object)dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[12].Value.ToString());
                    cbClasificacion.Text = dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[14].Value.ToString();
                    // Column 13 holds the currency code: "1" selects pesos and any other value
                    // selects dollars, matching the codes Guardar writes.
                    if (dgvContratosClientes.Rows[dgvContratosClientes.SelectedCells[0].RowIndex].Cells[13].Value.ToString().Equals("1"))
                    {
                        rbPesos.Checked = true;
                    }
                    else
                    {
                        rbDolares.Checked = true;
                    }

                    //Seleccionar y mostrar los movimientos de los contratos seleccionado de la tabla de movimientos y mostrarlos en el dgv productos
                    //Buscar productos de tabla movimientos contratos clientes cad, que tienen periodicidad.
                    metodos = new ClsMetodos();
                    // Fetches the movements of this contract. The grid is rebound only when the
                    // result has rows; otherwise it keeps the table emptied above.
                    error = metodos.SELECT_MovimientosContratosClientes(IDContrato);
                    if (!error)
                    {
                        if (metodos.dtTablaCon != null)
                        {
                            if (metodos.dtTablaCon.Rows.Count > 0)
                            {
                                dtMovtosProductos = new DataTable();
                                dtMovtosProductos = metodos.dtTablaCon;

                                dgvProductos.DataSource = dtMovtosProductos;

                            }
                        }
                        // The toolbar switches to view mode even when the contract has no
                        // movements.
                        tsmiNuevo.Visible = false;
                        tsmiGuardar.Visible = false;
                        tsmiModificar.Visible = true;
                        tsmiEliminar.Visible = true;
                        tsmiCancelar.Visible = true;
                        EstadoComponentes(false);
                        modificarDGV(dgvProductos, true);

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error en el catalogo de productos. " + ex.Message, "ERROR SISTEMA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        #endregion

        #region Otras funciones
        /// <summary>
        /// Enables or locks every contract editor together. The product-delete button and the
        /// per-movement currency radios are enabled only when the flag is true and the product grid
        /// has rows; in all other cases they are forced off.
        /// </summary>
        private void EstadoComponentes(bool estado)
        {
            txtCodigoContrato.Enabled = estado;
            cbEstatusContrato.Enabled = estado;
            cbFacturarServicios.Enabled = estado;
            cbMetodoPago.Enabled = estado;
            dtpFechaContrato.Enabled = estado;
            cbPeriodoContrato.Enabled = estado;
            txtDuracion.Enabled = estado;
            rtbObservacionesContrato.Enabled = estado;
            btnCatalogoTablaP.Enabled = estado;
            cbClasificacion.Enabled = estado;
            txtCodigoProducto.Enabled = estado;
            btnBuscarProducto.Enabled = estado;
            rbPesos.Enabled = estado;
            rbDolares.Enabled = estado;
            btnAgregarProducto.Enabled = estado;
            dgvProductos.Enabled = estado;

            // Single & evaluates both bool operands, which gives the same result as && here.
            if ((dgvProductos.Rows.Count > 0) & estado)
            {
                btnEliminarProducto.Enabled = estado;
                rbPesosMov.Enabled = estado;
                rbDolaresMov.Enabled = estado;
            }
            else
            {
                btnEliminarProducto.Enabled = false;
                rbPesosMov.Enabled = false;
                rbDolaresMov.Enabled = false;
            }

        }

        /// <summary>
        /// Resets the form to a blank contract. It clears the nuevo/modificar flags, deselects
        /// every combo with index -1, defaults the currency to pesos and empties the contract and
        /// product state fields.
        /// </summary>
        private void LimpiarComponentes()
        {
            nuevo = false;
            modificar = false;
            cbEstatusContrato.SelectedIndex = -1;
            cbMetodoPago.SelectedIndex = -1;
            cbClasificacion.SelectedIndex = -1;
            cbPeriodoContrato.SelectedIndex = -1;
            cbFacturarServicios.SelectedIndex = -1;
            txtCodigoContrato.Text = "";
            txtTotalContrato.Text = "";
            txtDuracion.Text = "";
            rtbObservacionesContrato.Text = "";
            dtpFechaContrato.Value = DateTime.Now;
            txtCodigoProducto.Text = "";
            txtNombreProducto.Text = "";
            rbPesos.Checked = true;
            rbDolares.Checked = false;
            IDContrato = "";
            IDProducto = "";
            descripcionProducto = "";
            precioProducto = "";
            totalContrato = 0;
            if (dgvProductos.Rows.Count > 0)
            {
                // Empties the bound DataTable in place and rebinds it, so the grid keeps its
                // columns. The cast assumes the grid is bound to a DataTable whenever it has rows.
                DataTable productos = (DataTable)dgvProductos.DataSource;
                productos.Rows.Clear();
                dgvProductos.DataSource = productos;
            }
        }

        #endregion
        //Funcion para buscar la los contratos del cliente.
        private void BuscarContratosCliente()
        {
            // Rebuilds the contract list for the current IDCliente, with every other filter empty.
            // If the query fails or returns no table, the grid keeps what it showed before.
            metodos = new ClsMetodos();
            error = metodos.SELECT_ContratosClientes("", IDCliente, "", "", "", "");
            if (!error)
            {
                if (metodos.dtTablaCon != null)
                {
                    dgvContratosClientes.DataSource = metodos.dtTablaCon;
                }
            }
        }
    }
}
