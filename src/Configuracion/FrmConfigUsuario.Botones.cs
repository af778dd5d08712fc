/*
 * Runs the toolbar and lookup buttons of the user configuration form, and loads its users grid and
 * area list. Saving checks the required fields, then asks ClsMetodos whether a matching user
 * exists, writes the user row and then its permissions row, logs the action and resets the form.
 * The accion field picks between insert and update, and IDUsuario names the record being edited or
 * deleted. Each operation makes a new metodos instance and reads its results from that same
 * instance: the error flag, existeUsuario, IDUsuarioUltimo, mensaje and the data tables. The
 * lookup buttons open modal search dialogs and copy the chosen row into fields that the save
 * sends.
 */
using System;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Configuracion
{
    public partial class FrmConfigUsuario : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Each database step runs only when the step before it set error to false. One check at
        /// the end of the method shows metodos.mensaje for whichever step failed, so a failure
        /// partway through skips every step after it.
        /// </summary>
        private void tsmiGuardar_Click(object sender, EventArgs e)
        {
            // A new instance here means existeUsuario, IDUsuarioUltimo and mensaje, read below,
            // all come from this save's own calls.
            metodos = new Clases.ClsMetodos();
            error = false;
            // Text made only of spaces counts as empty: "  " trims to length 0, and the save goes
            // to the "capture o seleccione" message. The agent, service employee and warehouse
            // fields are not required here.
            if ((txtNombre.Text.Trim().Length > 0) && (txtUsuario.Text.Trim().Length > 0) && (txtPass.Text.Trim().Length > 0) && (cbArea.Text.Trim().Length > 0))
            {
                int miConvert;
                // The supervisor checkbox is sent to the insert or update as the integer 1 or 0.
                if (chkSupervisor.Checked)
                    miConvert = 1;
                else
                    miConvert = 0;
                // Each CRM checkbox becomes an int through ValidaCheckBoxsCRM. nuevoCRM is also
                // used after a successful edit to decide whether CRMAdmin changes.
                int nuevoCRM = ValidaCheckBoxsCRM(ChkCRMTipoUsuario), nuevoCRM_Concepto1 = ValidaCheckBoxsCRM(ChkCRMConcepto1), nuevoCRM_Concepto2 = ValidaCheckBoxsCRM(ChkCRMConcepto2), nuevoCRM_Concepto3 = ValidaCheckBoxsCRM(ChkCRMConcepto3), nuevoCRM_Concepto4 = ValidaCheckBoxsCRM(ChkCRMConcepto4);
                // accion is compared after Trim and must be exactly "Nuevo" or "Editar". Any other
                // value runs neither branch, error stays false, and nothing is shown.
                if (accion.Trim().Equals("Nuevo"))
                {
                    //Verificar que no existe un usuario con el mismo nombre y el mismo usuario
                    error = metodos.SELECT_Usuarios("", txtNombre.Text, txtUsuario.Text, txtPass.Text, "Insertar");
                    // The existeUsuario result is trusted only when the lookup query itself
                    // succeeded.
                    if (!error)
                    {
                        if (!metodos.existeUsuario)
                        {
                            // The area is sent as the combo's SelectedValue, which is the
                            // IDCRM_Area_CB column bound in CargarAreas, and not as its display
                            // text.
                            error = metodos.INSERT_Usuarios(txtNombre.Text, txtUsuario.Text, txtPass.Text, IDAgente, codigoAgenteComercial, txtNombreAgenteComercial.Text, miConvert, txtAgenteTV.Text, cbArea.SelectedValue.ToString(),IDEmpleadoServicio,txtEmpleadoServicio.Text,IDAlmacen,codigoAlmacen,txtAlmacen.Text, nuevoCRM, nuevoCRM_Concepto1, nuevoCRM_Concepto2, nuevoCRM_Concepto3, nuevoCRM_Concepto4);
                            if (!error)//el isert fue exitoso
                            {
                                // The permissions row is keyed by the new user's id, so the last
                                // inserted ID must be read into IDUsuario before
                                // INSERT_PermisosUsuarios runs.
                                error = metodos.SELECT_UltimoIDUsurio();
                                IDUsuario = metodos.IDUsuarioUltimo;
                            }
                            // Each section flag goes as the text "True" or "False" from
                            // Convert.ToBoolean on the CheckState value. Unchecked is 0 and gives
                            // "False"; Checked and Indeterminate are nonzero and give "True". The
                            // last argument joins twelve CheckState integers, each followed by
                            // "|". For example, only Facturas and Citas checked gives
                            // "1|0|0|0|0|0|1|0|0|0|0|0|".
                            if (!error)//El select fue existoso
                            {
                                //insertar permisos usuario
                                error = metodos.INSERT_PermisosUsuarios(IDUsuario,
                                    System.Convert.ToBoolean(chkbCatClientes.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatContratos.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatClasificacionContratos.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatClasificacionCitas.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatEstatusCitas.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbLogFacturacion.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbLogMarketing.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbUtiLiberacionContratos.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbUtiBitacoras.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigAcceso.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigUsuarios.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigFacturacion.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigLicencia.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigOtras.CheckState).ToString(),
                                    System.Convert.ToInt32(chkbMark_Facturas.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Pedidos.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Cotizaciones.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Remisiones.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_TeamViewer.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Contratos.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Citas.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Clientes.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbSop_Recepcion.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbSop_SoporteCitas.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbVisualizarSoloDocumentosAgente.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbVisualizarSoloClientesAgente.CheckState).ToString() + "|");
                            }
                            // The form resets only when the insert, the ID read and the
                            // permissions insert all succeeded. On failure the typed data stays,
                            // so the user can correct it and save again.
                            if (!error)//El isert fue exitoso
                            {
                                metodos.RegistroBitacora("Se ha agregado el usuario : " + txtNombre.Text + ".","Administración",idUsuario);
                                MessageBox.Show("El usuario ha sido agregado satisfactoriamente.", "Sistema de ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                //deshabilitar controles
                                tsmiNuevo.Visible = true;
                                tsmiGuardar.Visible = false;
                                tsmiEditar.Visible = false;
                                tsmiEliminar.Visible = false;
                                tsmiCancelar.Visible = false;
                                // The fields are cleared and disabled before the grid reloads, so
                                // the form shows no stale user next to the refreshed list.
                                LimpiarComponentes();
                                EstatusComponentes(false);
                                CargarUsuarios();
                                dgvUsuarios.Enabled = true;
                            }
                        }
                        else
                        {
                            //mensaje de ya existe el usuario
                            MessageBox.Show("El usuario que quiere agregar ya existe.", "Sistema de ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else if (accion.Trim().Equals("Editar"))
                {
                    //Verificar que no existe un usuario con el mismo nombre y el mismo usuario
                    error = metodos.SELECT_Usuarios(IDUsuario, txtNombre.Text, txtUsuario.Text, txtPass.Text, "Actualizar");
                    // The update path passes the current IDUsuario and "Actualizar" to the
                    // duplicate check, where the insert passed an empty id and "Insertar".
                    if (!error)
                    {
                        if (!metodos.existeUsuario)
                        {
                            // The user row is updated first. The permissions update below runs
                            // only if this call returned no error.
                            error = metodos.UPDATE_Usuarios(IDUsuario, txtNombre.Text, txtUsuario.Text, txtPass.Text, IDAgente, codigoAgenteComercial, txtNombreAgenteComercial.Text, miConvert, txtAgenteTV.Text, cbArea.SelectedValue.ToString(), IDEmpleadoServicio,txtEmpleadoServicio.Text,IDAlmacen, codigoAlmacen, txtAlmacen.Text, nuevoCRM, nuevoCRM_Concepto1, nuevoCRM_Concepto2, nuevoCRM_Concepto3, nuevoCRM_Concepto4);
                            if (!error)//el update fue exitoso
                            {
                                // The flags use the same encoding and order as
                                // INSERT_PermisosUsuarios, so an insert and an update store the
                                // same layout for the same checkboxes.
                                error = metodos.UPDATE_PermisosUsuarios(IDUsuario,
                                    System.Convert.ToBoolean(chkbCatClientes.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatContratos.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatClasificacionContratos.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatClasificacionCitas.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbCatEstatusCitas.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbLogFacturacion.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbLogMarketing.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbUtiLiberacionContratos.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbUtiBitacoras.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigAcceso.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigUsuarios.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigFacturacion.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigLicencia.CheckState).ToString(),
                                    System.Convert.ToBoolean(chkbConfigOtras.CheckState).ToString(),
                                    System.Convert.ToInt32(chkbMark_Facturas.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Pedidos.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Cotizaciones.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Remisiones.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_TeamViewer.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Contratos.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Citas.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbMark_Clientes.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbSop_Recepcion.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbSop_SoporteCitas.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbVisualizarSoloDocumentosAgente.CheckState).ToString() + "|"
                                    + System.Convert.ToInt32(chkbVisualizarSoloClientesAgente.CheckState).ToString() + "|");
                            }
                            if (!error)
                            {
                                metodos.RegistroBitacora("Se han modificado las características del usuario : " + txtNombre.Text + ".", "Administración", idUsuario);
                                MessageBox.Show("El usuario ha sido agregado satisfactoriamente.", "Sistema de ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Any nonzero nuevoCRM becomes true, and 0 becomes false.
                                bool bConvert = Convert.ToBoolean(nuevoCRM);
                                // CRMAdmin is refreshed only when idUsuario equals the edited
                                // IDUsuario and the CRM value really changed. CambioCRMA is then
                                // set to true and stays set for other code in the form to read.
                                if (idUsuario == IDUsuario && CRMAdmin!=bConvert)
                                {
                                    CRMAdmin = bConvert;
                                    CambioCRMA = true;
                                }
                                //deshabilitar controles
                                tsmiNuevo.Visible = true;
                                tsmiGuardar.Visible = false;
                                tsmiEditar.Visible = false;
                                tsmiEliminar.Visible = false;
                                tsmiCancelar.Visible = false;
                                LimpiarComponentes();
                                EstatusComponentes(false);
                                CargarUsuarios();
                                dgvUsuarios.Enabled = true;
                            }
                        }
                        else
                        {
                            //mensaje de ya existe el usuario
                            MessageBox.Show("El usuario que quiere agregar ya existe.", "Sistema de ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // This is the failure path for both branches. mensaje comes from whichever
                // ClsMetodos call set error.
                if (error)//en caso de que uno de los metodos falle
                {
                    MessageBox.Show("Error : " + metodos.mensaje, "Sistema de ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Por favor, capture o seleccione todos los campos", "Sistema de ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Both branches enable the fields through EstatusComponentes(true). The record with name
        /// "Administrador" and user "admin" also has txtPass enabled explicitly, whatever
        /// EstatusComponentes set for it.
        /// </summary>
        private void tsmiEditar_Click(object sender, EventArgs e)
        {                 

            if (txtNombre.Text.Trim().Equals("Administrador") && (txtUsuario.Text.Trim().Equals("admin")))
            {
                EstatusComponentes(true);
                txtPass.Enabled = true;
            }
            else
            {
                EstatusComponentes(true);                
            }

            // tsmiGuardar_Click reads accion to take the UPDATE path. The grid is disabled so the
            // selected row cannot change while the edit is open.
            accion = "Editar";
            tsmiEliminar.Visible = false;
            tsmiCancelar.Visible = true;
            tsmiEditar.Visible = false;
            tsmiGuardar.Visible = true;
            tsmiNuevo.Visible = false;
            dgvUsuarios.Enabled = false;
        }

        /// <summary>
        /// Deletes the user in IDUsuario after a Yes/No confirmation. Choosing No does nothing.
        /// </summary>
        private void tsmiEliminar_Click(object sender, EventArgs e)
        {
            error = false;
            DialogResult result1 = MessageBox.Show("Está seguro de qué quiere eliminar al usuario :   ", "Sistema de ventas", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result1 == DialogResult.Yes)
            {
                metodos = new Clases.ClsMetodos();
                // The user row is deleted first. The permissions row is deleted only if this call
                // reported no error.
                error = metodos.DELETE_Usuarios(IDUsuario);
                if (!error)//el delete fue existoso
                {
                    error = metodos.DELETE_PermisosUsuarios(IDUsuario);
                }
                if (!error)
                {
                    // The log entry uses txtNombre.Text, so it is written before
                    // LimpiarComponentes clears the field.
                    metodos.RegistroBitacora("Se ha eliminado el usuario : " + txtNombre.Text + ".", "Administración", idUsuario);
                    //deshabilitar controles
                    tsmiNuevo.Visible = true;
                    tsmiGuardar.Visible = false;
                    tsmiEditar.Visible = false;
                    tsmiEliminar.Visible = false;
                    tsmiCancelar.Visible = false;
                    // Unlike the save and cancel paths, this path does not set
                    // dgvUsuarios.Enabled.
                    LimpiarComponentes();
                    EstatusComponentes(false);
                    CargarUsuarios();
                }
                if (error)//en caso de que uno de los metodos falle
                {
                    MessageBox.Show("Error : " + metodos.mensaje, "Sistema de ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        /// <summary>
        /// Leaves the form without saving: it restores the toolbar, clears and disables the fields
        /// and enables the grid again. The grid is not reloaded.
        /// </summary>
        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            //deshabilitar controles
            tsmiNuevo.Visible = true;
            tsmiGuardar.Visible = false;
            tsmiEditar.Visible = false;
            tsmiEliminar.Visible = false;
            tsmiCancelar.Visible = false;
            LimpiarComponentes();
            EstatusComponentes(false);
            dgvUsuarios.Enabled = true;
        }

        /// <summary>
        /// The dialog is modal, and bandera is read only after it closes; a true bandera means a
        /// row was chosen. Columns 0, 1 and 2 of the row holding the first selected cell give the
        /// agent ID, code and name.
        /// </summary>
        private void btnBuscarAgenteComercial_Click(object sender, EventArgs e)
        {
            ventanaBAgente = new Configuracion.Busqueda.FrmBuscarAgente("");
            ventanaBAgente.ShowDialog();
            if (ventanaBAgente.bandera)
            {
                // IDAgente and codigoAgenteComercial are kept in fields because the save sends
                // them with the visible name.
                IDAgente = ventanaBAgente.dgvAgentes.Rows[ventanaBAgente.dgvAgentes.SelectedCells[0].RowIndex].Cells[0].Value.ToString().Trim();
                codigoAgenteComercial = ventanaBAgente.dgvAgentes.Rows[ventanaBAgente.dgvAgentes.SelectedCells[0].RowIndex].Cells[1].Value.ToString().Trim();                
                txtNombreAgenteComercial.Text = ventanaBAgente.dgvAgentes.Rows[ventanaBAgente.dgvAgentes.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Trim();
            }
        }

        private void btnAgenteTV_Click(object sender, EventArgs e)
        {
            // The search form is built with "TV" here and "" for the commercial agent. The code
            // goes to codigoAgenteTVComercial, and the save sends only txtAgenteTV.Text for this
            // agent.
            ventanaBAgente = new Configuracion.Busqueda.FrmBuscarAgente("TV");
            ventanaBAgente.ShowDialog();
            if (ventanaBAgente.bandera)
            {
                codigoAgenteTVComercial = ventanaBAgente.dgvAgentes.Rows[ventanaBAgente.dgvAgentes.SelectedCells[0].RowIndex].Cells[1].Value.ToString().Trim();
                txtAgenteTV.Text = ventanaBAgente.dgvAgentes.Rows[ventanaBAgente.dgvAgentes.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// This dialog signals a choice with estatus instead of bandera. Column 0 is the employee
        /// ID and column 1 the name.
        /// </summary>
        private void btnUsuarioServicio_Click(object sender, EventArgs e)
        {
            Servicios.Busqueda.FrmBusquedaEmpleadoS ventanaBusqueda = new Servicios.Busqueda.FrmBusquedaEmpleadoS();
            ventanaBusqueda.ShowDialog();
            if (ventanaBusqueda.estatus)
            {
                IDEmpleadoServicio = ventanaBusqueda.dgvEmpleados.Rows[ventanaBusqueda.dgvEmpleados.SelectedCells[0].RowIndex].Cells[0].Value.ToString().Trim();
                txtEmpleadoServicio.Text = ventanaBusqueda.dgvEmpleados.Rows[ventanaBusqueda.dgvEmpleados.SelectedCells[0].RowIndex].Cells[1].Value.ToString().Trim();
            }
        }

        /// <summary>
        /// Column 0 is the warehouse ID, column 1 its code and column 2 its name. IDAlmacen and
        /// codigoAlmacen are kept in fields for the insert or update.
        /// </summary>
        private void btnAlmacen_Click(object sender, EventArgs e)
        {
            ventanaBAlmacen = new Catalogos.Busqueda.FrmBuscarAlmacen();
            ventanaBAlmacen.ShowDialog();
            if (ventanaBAlmacen.bandera)
            {
                IDAlmacen = ventanaBAlmacen.dgvAlmacenes.Rows[ventanaBAlmacen.dgvAlmacenes.SelectedCells[0].RowIndex].Cells[0].Value.ToString().Trim();
                codigoAlmacen= ventanaBAlmacen.dgvAlmacenes.Rows[ventanaBAlmacen.dgvAlmacenes.SelectedCells[0].RowIndex].Cells[1].Value.ToString().Trim();
                txtAlmacen.Text = ventanaBAlmacen.dgvAlmacenes.Rows[ventanaBAlmacen.dgvAlmacenes.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Trim();
            }
        }
        #region informacion
        private void CargarUsuarios()
        {
            metodos = new Clases.ClsMetodos();
            // Empty filters and an empty action are passed to fetch the full user list into
            // metodos.dtUsuarios.
            error = metodos.SELECT_Usuarios("", "", "", "", "");
            if (!error)
            {
                if (metodos.dtUsuarios != null)
                {
                    // The grid is bound only when rows came back, so a null or empty table leaves
                    // the previous DataSource on screen.
                    if (metodos.dtUsuarios.Rows.Count > 0)
                    {
                        dgvUsuarios.DataSource = metodos.dtUsuarios;

                    }
                }
            }
            else
            {
                MessageBox.Show("Error :" + metodos.mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Binds the area combo to metodos.dtAreas, showing the Area column and returning
        /// IDCRM_Area_CB as the value. An empty result leaves the combo unbound.
        /// </summary>
        private void CargarAreas()
        {
            metodos = new Clases.ClsMetodos();
            error = metodos.SELECT_Areas();
            if (!error)
            {
                if (metodos.dtAreas != null)
                {
                    if (metodos.dtAreas.Rows.Count > 0)
                    {
                        cbArea.DataSource = metodos.dtAreas;
                        cbArea.DisplayMember = "Area";
                        cbArea.ValueMember = "IDCRM_Area_CB";
                        // Index -1 means no area is selected at start, so cbArea.Text stays empty
                        // and the save's required-field check fails until an area is chosen.
                        cbArea.SelectedIndex = -1;
                    }                    
                }
            }
            else
            {
                MessageBox.Show("Error :" + metodos.mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
