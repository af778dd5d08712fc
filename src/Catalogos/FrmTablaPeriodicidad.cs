using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Catalogos.Mensajes;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmTablaPeriodicidad : MetroForm
    {
        private FrmBuscarTablaP ventanaBT;
        private ClsMetodos metodos = null;
        /// <summary>
        /// nuevo, editar and agregar choose the branch taken in tsmiGuardar_Click. Each menu
        /// handler sets only its own flag, and LimpiarComponenetes clears all of them.
        /// </summary>
        private bool nuevo = false;
        private bool editar = false;
        private bool eliminar = false;
        private bool agregar = false;
        private FrmMensajeA ventanaMA;
        private FrmMensajeB ventanaMB;
        /// <summary>
        /// Holds the result of the last ClsMetodos call made here; true means it failed and
        /// metodos.mensaje carries the text shown to the user.
        /// </summary>
        private bool error = false;
        private string mensajeError = "";

        public FrmTablaPeriodicidad()
        {
            // The designer starts every input disabled, with only Nuevo and Buscar visible in the
            // menu.
            InitializeComponent();
        }

        private void FrmTablaPeriodicidad_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only this mode enables the code box, since a new table needs a code typed in. The grid
        /// is emptied elsewhere, so the rows start empty here.
        /// </summary>
        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            //Activacion de variable nuevo, para el llenado de los totatelas.  
            nuevo = true;
            //Desactivaracion del menu de nuevo registro.
            tsmiNuevo.Visible = false;
            //Activacion del menu de guardar registro.
            tsmiGuardar.Visible = true;
            //Desactivar el menu de modificar registro.
            tsmiModificar.Visible = false;
            //Desactivar el menu de eliminar registro.
            tsmiEliminar.Visible = false;
            //Activar el menu de cancelar.
            tsmiCancelar.Visible = true;
            //Activar boton del dgv para agregar registro.
            btnAgregarRegistro.Enabled = true;
            //Activar boton del dgv para eliminar registro.
            btnEliminarRegistro.Enabled = true;
            //Activar la caja de texto donde se almacenar el codigo de identificacion.
            txtCodigoIdentif.Enabled = true;
            //Activar la caja de texto donde se almacenara la clave.
            txtClave.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor anual.
            txtAnual.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor semestral.
            txtSemestral.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor trimestral.
            txtTrimestral.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor mensual.
            txtMensual.Enabled = true;
            //Activar la tabla donde se aprecian los rendoneles el catalogo.
            dgvTablaPeriodicidad.Enabled = true;
            //Activar el panel donde se encuentran los botones del datagridview.
            plContBotones.Visible = true;
            //Activar el panel donde se encuentra el boton de agregar renglon en la tabla.
            plBtnAgregar.Visible = true;
            //Activar el panel donde se encuentra el boton de eliminar renglon en la tabla.
            plBtnEliminarR.Visible = true;
        }
        /// <summary>
        /// Saves according to the one mode flag that is set. nuevo inserts every row after checking
        /// the code is unused. editar updates every row by the ID and code in hidden cells 0 and 1,
        /// which only rows loaded by the search have. agregar inserts only keys not yet stored.
        /// With no flag set, nothing is written.
        /// </summary>
        private void tsmiGuardar_Click(object sender, EventArgs e)
        {
            //Instancia al objeto clsMetodos.
            metodos = new ClsMetodos();
            //Variables locales donde se almacenaran los datos del renlon a almacenar.
            string codigoIdentif = "";
            string clave = "";
            float anual = 0;
            float semestral = 0;
            float trimestral = 0;
            float mensual = 0;
            //Si el DGV de la TablaPeriodicidad tiene almenos un renglon guardado y se tiene escrito o seleccionado el codigo de identificacion.
            if (dgvTablaPeriodicidad != null)
            {
                // Saving needs at least one row in the grid and a non-blank code; otherwise the
                // message below is shown and nothing is written.
                if (dgvTablaPeriodicidad.Rows.Count > 0 && txtCodigoIdentif.Text.Trim().Length > 0)
                {
                    //Si la variable nuevo esta activada.
                    if (nuevo)
                    {
                        //Se recibe el resultado de la operacion con la variable error.
                        error = metodos.SELECT_ValidarCodigoTablaPeriodicidad(txtCodigoIdentif.Text.Trim().ToLower());
                        //Si no hay error.
                        if (!error)
                        {
                            //Se valida que el mane se encuentre vacio y se puede ingresar enla base de datos.
                            if (metodos.existeCI.Trim().Length == 0)
                            {
                                //Se realiza un ciclo que itera por filas del dgv.
                                for (int i = 0; i < dgvTablaPeriodicidad.Rows.Count; i++)
                                {
                                    //Se guardan en las variables locales los datos de la fila por columna.
                                    codigoIdentif = txtCodigoIdentif.Text.Trim();
                                    // Cells 2 to 6 hold the key and the four values as text, in
                                    // the column order ID, code, key, annual, half-yearly,
                                    // quarterly, monthly set in the designer. The code comes from
                                    // txtCodigoIdentif rather than cell 1, because rows added with
                                    // btnAgregarRegistro carry an empty code.
                                    clave = dgvTablaPeriodicidad.Rows[i].Cells[2].Value.ToString().Trim();
                                    anual = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[3].Value.ToString());
                                    semestral = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[4].Value.ToString());
                                    trimestral = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[5].Value.ToString());
                                    mensual = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[6].Value.ToString());
                                    //Se recibe el resultado de la operacion.
                                    error = metodos.INSERT_TablaPeriodicidad(codigoIdentif,clave, anual, semestral, trimestral, mensual);
                                    if (error) break;
                                }
                                //Si no hay error.
                                if (!error)
                                {
                                    // Clearing the grid after saving means the table must be
                                    // searched again to see what was stored.
                                    LimpiarComponenetes();
                                    MessageBox.Show(@"Se ha almacenado correctamente la tabla de periodicidad.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                }

                            }
                            //En caso contrario, mostrar mensaje de codigo repetido, seleccionar uno diferente.
                            else
                            {
                                // A non-empty existeCI means the code is already stored, so no row
                                // of the grid is inserted.
                                MessageBox.Show(@"El Codigo ya existe , ingrese uno diferente por favor. ", @"Catálogo Tabla de Periodicidad",MessageBoxButtons.OK,MessageBoxIcon.Information);
                            }
                        }
                    }
                    //Si se quiere pasar al grado de modificar.
                    else if (editar)
                    {
                        //Se realizaun ciclo que itera tomando como contador el numero de las filas que tiene el DGV.
                        for (int i = 0; i < dgvTablaPeriodicidad.Rows.Count; i++)
                        {
                            //Se recibe el resultado de la operacion.
                            error = metodos.UPDATE_TablaPeriodicidad(dgvTablaPeriodicidad.Rows[i].Cells[0].Value.ToString(), dgvTablaPeriodicidad.Rows[i].Cells[1].Value.ToString(),dgvTablaPeriodicidad.Rows[i].Cells[2].Value.ToString(),
                                float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[3].Value.ToString()),float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[4].Value.ToString()),
                                float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[5].Value.ToString()),float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[6].Value.ToString()));
                            if (error) break;
                        }
                        //Si no hay error.
                        if (!error)
                        {
                            // Clearing the grid after saving means the table must be searched
                            // again to see what was stored.
                            LimpiarComponenetes();
                            MessageBox.Show(@"Se ha almacenado correctamente la tabla de periodicidad.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (agregar) //Si se quiere agregar un nuevo registro.
                    {
                        //Se realiza un ciclo que itera por filas del dgv.
                        for (int i = 0; i < dgvTablaPeriodicidad.Rows.Count; i++)
                        {
                            //Se guardan en las variables locales los datos de la fila por columna.
                            codigoIdentif = txtCodigoIdentif.Text.Trim();
                            // Rows already stored for this code are found by the SELECT, leave
                            // existeCI non-empty and are skipped, so only rows added since the
                            // search get inserted. Both code and key are lowercased for the
                            // lookup.
                            clave = dgvTablaPeriodicidad.Rows[i].Cells[2].Value.ToString().Trim();
                            anual = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[3].Value.ToString());
                            semestral = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[4].Value.ToString());
                            trimestral = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[5].Value.ToString());
                            mensual = float.Parse(dgvTablaPeriodicidad.Rows[i].Cells[6].Value.ToString());
                             //Se recibe el resultado de la operacion.
                            error = metodos.SELECT_ValidarRenglonTablaPeriodicidad(codigoIdentif.ToLower(), clave.ToLower());
                            //Si no hay error.
                            if (!error)
                            {
                                //Se valida que el mane se encuentre vacio y se puede ingresar enla base de datos.
                                if (metodos.existeCI.Trim().Length == 0)
                                {
                                    //Se recibe el resultado de la operacion.
                                    error = metodos.INSERT_TablaPeriodicidad(codigoIdentif, clave, anual, semestral, trimestral, mensual);
                                }
                            }
                            if (error) break;
                        }
                        //Si no hay error.
                        if (!error)
                        {
                            LimpiarComponenetes();
                            MessageBox.Show(@"Se han agregado correctamente registros a la tabla de periodicidad.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(@"No ha ingresado ningún valor a la tabla o no tiene un código,ingrese al menos un valor por favor. ", @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            //Si existe un error mostrar mensaje al usuario.
            if (error)
            {
                //Se le asigna la descripcoin del error de la clase a la cadena mensajeError.
                mensajeError = metodos.mensaje;
                //Mostrar en mensaje en eun MessageBox.
                MessageBox.Show(@"Ha ocurrido el siguiente error: " + mensajeError, @"Error del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The grid stays read-only. Changes go through the boxes and btnAgregarModificacion, and
        /// the code box remains disabled so the code loaded by the search is kept.
        /// </summary>
        private void tsmiModificar_Click(object sender, EventArgs e)
        {
            //Activacion de variable editar, para el llenado de los totatelas.  
            editar = true;
            //Desactivaracion del menu de nuevo registro.
            tsmiNuevo.Visible = false;
            //Activacion del menu de guardar registro.
            tsmiGuardar.Visible = true;
            //Desactivar el menu de modificar registro.
            tsmiModificar.Visible = false;
            //Desactivar el menu de agregar columnas.
            tsmiAgregarColumnas.Visible = false;
            //Desactivar el menu de eliminar registro.
            tsmiEliminar.Visible = false;
            //Activar el menu de cancelar.
            tsmiCancelar.Visible = true;
            //Activar la tabla donde se aprecian los rendoneles el catalogo.
            dgvTablaPeriodicidad.Enabled = true;
            //Activar el panel donde se encuentran los botones del datagridview.
            plContBotones.Visible = true;
            //Activar el panel donde se encuentra el boton de modificar renglon en la tabla.
            plBtnAgregarModificacion.Visible = true;
            //Activar la caja de texto donde se almacenara la clave.
            txtClave.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor anual.
            txtAnual.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor semestral.
            txtSemestral.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor trimestral.
            txtTrimestral.Enabled = true;
            //Activar la caja de texto donde se almacenara el valor mensual.
            txtMensual.Enabled = true;
        }

        /// <summary>
        /// Deletes from the database at once, unlike btnEliminarRegistro, which only touches the
        /// grid. "toda" removes every row of the code in txtCodigoIdentif. "local" removes one row.
        /// Any other accion from the dialog does nothing.
        /// </summary>
        private void tsmiEliminar_Click(object sender, EventArgs e)
        {
            //Si el dgv no esta vacio.
            if (dgvTablaPeriodicidad.Rows.Count > 0)
            {
                //Mostrar ventana que pregunta si esta seguro de eliminar.
                ventanaMB = new FrmMensajeB();
                // metodos is created before the dialog, so metodos.mensaje in the error message
                // refers to this delete.
                metodos = new ClsMetodos();
                ventanaMB.ShowDialog();
                //Si el valor de accion es toda.
                if (ventanaMB.accion.Equals("toda"))
                {
                    //Se recibe el resultado de la operacion.
                    error = metodos.DELETE_TablaPeriodicidad("",txtCodigoIdentif.Text, "TABLA");
                    //Si no hay error.
                    if (!error)
                    {
                        // The message comes before clearing, so the code in the box is still
                        // visible while it is shown.
                        MessageBox.Show(@"Se ha eliminado la tabla de periodicidad en su totalidad.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LimpiarComponenetes();
                    }
                }
                //En caso contrario si la accion es local.
                else {
                    // "local" deletes by the ID in hidden cell 0 of the selected row. Rows added
                    // with btnAgregarRegistro hold "" there, so for them an empty ID is passed.
                    if (ventanaMB.accion.Equals("local"))
                    {
                        //Se recibe el resultado de la operacion.
                        error = metodos.DELETE_TablaPeriodicidad(dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[0].Value.ToString(),"","REGISTRO");
                        //Si no hay error.
                        if (!error)
                        {
                            MessageBox.Show(@"Se ha eliminado el registro de la base de datos.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            LimpiarComponenetes();
                        }
                    }
                }
                //Si existe un error mostrar mensaje al usuario.
                if (error)
                {
                    //Mostrar en mensaje en eun MessageBox el error
                    MessageBox.Show(@"Ha ocurrido el siguiente error: " + metodos.mensaje, @"Error del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The grid is emptied before the dialog opens, so cancelling the search leaves it empty.
        /// Rows are copied from dtTablaP by position, so its columns 0 to 6 must follow the grid's
        /// column order.
        /// </summary>
        private void tsmiBuscar_Click(object sender, EventArgs e)
        {
            //Si el DGV tiene alguna fila.
            if (dgvTablaPeriodicidad.Rows.Count > 0)
            {
                //Se remueven las filas.
                dgvTablaPeriodicidad.Rows.Clear();
            }
            //Se llama mostrar la ventana de busqueda.
            ventanaBT = new FrmBuscarTablaP();
            // ShowDialog blocks until the search window closes, so validar and codigoIBuscar are
            // read after the user's choice.
            ventanaBT.ShowDialog();
            //Si en la ventana de busqueda se valido el catalogo seleccion y tiene un codigo valido asocioado.
            if (ventanaBT.validar && ventanaBT.codigoIBuscar.Trim().Length > 0)
            {
                //Asignar el codigo de la tabla a la caja de texto.
                txtCodigoIdentif.Text = ventanaBT.codigoIBuscar;
                //Instanciar un objeto de la clase.
                metodos = new ClsMetodos();
                //Se recibe el resultado de la operacion.
                error = metodos.SELECT_TablasPeriodicidad(ventanaBT.codigoIBuscar, "");
                //Si no hay error.
                if (!error)
                {
                    //Si existen filas almacenadas en el dtTablaP en la clase.
                    if (metodos.dtTablaP != null)
                    {
                        //Se verifica que existan registros.
                        if (metodos.dtTablaP.Rows.Count > 0)
                        {
                            //Activar el dgv con los datos.
                            dgvTablaPeriodicidad.Enabled = true;
                            //Se realiza un ciclo que itera por filas de la tabla en la clase.
                            for (int i = 0; i < metodos.dtTablaP.Rows.Count; i++)
                            {   
                                //Almacenar en el dgv la tabla de la clase.
                                dgvTablaPeriodicidad.Rows.Add(metodos.dtTablaP.Rows[i][0],metodos.dtTablaP.Rows[i][1],metodos.dtTablaP.Rows[i][2],
                                    metodos.dtTablaP.Rows[i][3],metodos.dtTablaP.Rows[i][4],metodos.dtTablaP.Rows[i][5],metodos.dtTablaP.Rows[i][6]);
                            }
                            //Desactivar menu de nuevo registro.
                            tsmiNuevo.Visible = false;
                            nuevo = false;
                            editar = false;
                            agregar = false;
                            //Desactivar el menu de nuevo registro ya guardado.
                            tsmiGuardar.Visible = false;
                            //Activar el menu de modificar un nuevo registro.
                            tsmiModificar.Visible = true;
                            //Activar el menu de agregar columnas.
                            tsmiAgregarColumnas.Visible = true;
                            ////Activar el menu de eliminar registro.
                            tsmiEliminar.Visible = true;
                            //Activar menu de cancelar.
                            tsmiCancelar.Visible = true;
                        }
                    }
                }
                //Si existe un error mostrar mensaje al usuario.
                else
                {
                    //Se le asigna la descripcoin del error de la clase a la cadena mensajeError.
                    mensajeError = metodos.mensaje;
                    //Mostrar en mensaje en eun MessageBox.
                    MessageBox.Show(@"Ha ocurrido el siguiente error: " + mensajeError, @"Error del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            //LLamar al metodo que limpia los componenetes.
            LimpiarComponenetes();
        }

        /// <summary>
        /// All five boxes must be non-blank and the key must not already be in the grid. The row
        /// gets empty ID and code cells, which marks it as not yet stored.
        /// </summary>
        private void btnAgregarRegistro_Click(object sender, EventArgs e)
        {
            //Validar que las cajas de texto tengan almenos almacenado un valor.
            if (txtClave.Text.Trim().Length > 0 && txtAnual.Text.Trim().Length > 0 && txtSemestral.Text.Trim().Length > 0
                && txtTrimestral.Text.Trim().Length > 0 && txtMensual.Text.Trim().Length > 0)
            {
                //Si el metodo ValidarClaveNoRepetidaNuevo retorna un valor igual a 0
                if (ValidarClaveNoRepetidaNuevo() == 0)
                {
                    //Se agregan los datos de cajas de texto en falsa fila en el dgv.
                    dgvTablaPeriodicidad.Rows.Add("", "", txtClave.Text.Trim(), txtAnual.Text, txtSemestral.Text, txtTrimestral.Text, txtMensual.Text);
                    //Se limpian las cajas de texto.
                    txtClave.Text = "";
                    // The boxes are cleared only after a row is added, so after a duplicate-key
                    // message the user can correct the key without retyping the values.
                    txtAnual.Text = "";
                    txtSemestral.Text = "";
                    txtTrimestral.Text = "";
                    txtMensual.Text = "";
                }
                else
                {
                    //Mostrar en mensaje en eun MessageBox el error
                    MessageBox.Show(@"La clave ya existe, seleccione una diferente por favor.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
               
            }
            else
            {
                MessageBox.Show(@"No ha agregado valores a registrar en el catálogo,ingrese al menos un valor por favor.", @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Works only on the grid; nothing reaches the database until Guardar.
        /// </summary>
        private void btnEliminarRegistro_Click(object sender, EventArgs e)
        {
            //Si la tabla tiene registros.
            if (dgvTablaPeriodicidad.Rows.Count > 0)
            {
                //Mostrar mensaje de si esta seguro de eliminar el renglon.
                ventanaMA = new FrmMensajeA();
                ventanaMA.ShowDialog();
                //Si el valor de accion es toda.
                if (ventanaMA.accion.Equals("toda"))
                {  //Se remueven las filas
                    // "toda" empties the whole grid; "local" removes only the current row.
                    dgvTablaPeriodicidad.Rows.Clear();
                }
                //En caso contrario si el valor de accion es local.
                else {
                    //Si el valor de accion es local.
                    if (ventanaMA.accion.Equals("local"))
                    {
                        //Se remueve la fila actual.
                        dgvTablaPeriodicidad.Rows.RemoveAt(dgvTablaPeriodicidad.CurrentRow.Index);
                    }
                }
            }
        }

        //Metodo que recibe un valor de la tecla apretada.
        public bool solonumeros(int code, ref TextBox textbox)
        {
            //variable local
            bool isPoint = true;
            // Returns true to block the key. A second '.' is blocked, and so is anything other
            // than a digit, backspace (8) or the first '.' (46). Example: with "12.5" in the box,
            // '.' is blocked while '7' and backspace pass.
            if (code == 46 && textbox.Text.Contains(".")) //Si la variable code es igual a 46
                                                         //y ademas la caja de texto ya contiene
                                                         // un punto se envia un valor true.
            {
                return true;
            }
            else if (!((code < 48 || code > 57) && (code != 8)) || (code == 46))
            {
                //En caso de que la variable code este en un rango de numero
                //o se la tecla es igual a 8 o es 46
                return false;
            }
            else if (!isPoint) //En caso que la variable isPoint tenga valor false.
            {
                return isPoint;
            }
            else {
                //Si no,se retorna un valor de true
                return true;
            }
            
        }

        private void txtAnual_KeyPress(object sender, KeyPressEventArgs e)
        {
            // sender is the box this handler is wired to in the designer, so the cast always
            // matches.
            TextBox text = (TextBox)sender;
            // Setting e.Handled to true discards the key, so the box keeps its text unchanged.
            e.Handled = solonumeros(Convert.ToInt32(e.KeyChar), ref text);
        }

        private void txtSemestral_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox text = (TextBox)sender;
            e.Handled = solonumeros(Convert.ToInt32(e.KeyChar), ref text);
        }

        private void txtTrimestral_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox text = (TextBox)sender;
            e.Handled = solonumeros(Convert.ToInt32(e.KeyChar), ref text);
        }

        private void txtMensual_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox text = (TextBox)sender;
            e.Handled = solonumeros(Convert.ToInt32(e.KeyChar), ref text);
        }

        /// <summary>
        /// The code box stays disabled, because the code is the one loaded by the search. The
        /// row-delete panel is not shown, so loaded rows cannot be dropped from the grid in this
        /// mode.
        /// </summary>
        private void tsmiAgregarColumnas_Click(object sender, EventArgs e)
        {
            //Se activa la variable agregar.
            agregar = true;
            //Se desactiva el menu de nuevo registro.
            tsmiNuevo.Visible = false;
            //Se acciva el menu para guardar un renglon en la tabla.
            tsmiGuardar.Visible = true;
            //Se desactiva el menu de modificar.
            tsmiModificar.Visible = false;
            //Se desactiva el menu de agregar columnas.
            tsmiAgregarColumnas.Visible = false;
            //Se desactiva el menu de eliminar.
            tsmiEliminar.Visible = false;
            //Se activa el menu cancelar.
            tsmiCancelar.Visible = true;
            //Activar el panel donde se encuentran los botones del datagridview.
            plContBotones.Visible = true;
            //Activar el panel donde se encuentra el boton de agregar renglno en la tabla.
            plBtnAgregar.Visible = true;
            //Se desbloquea la caja de texto de la clave.
            txtClave.Enabled = true;
            //Se desbloquea la caja de texto de anual.
            txtAnual.Enabled = true;
            //Se desbloquea la caja de texto de semestral.
            txtSemestral.Enabled = true;
            //Se desbloquea la caja de texto de trimestral.
            txtTrimestral.Enabled = true;
            //Se desbloquea la caja de texto de mensual.
            txtMensual.Enabled = true;
        }

        /// <summary>
        /// Fills the boxes only in editar mode. With FullRowSelect, SelectedCells[0] lies in the
        /// clicked row.
        /// </summary>
        private void dgvTablaPeriodicidad_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Si el menu de editar se encuentra activo.
            if (editar)
            {
                //Tomar los datos del dgv y escribirlos en las cajas de texto.
                txtClave.Text = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[ 0].RowIndex].Cells[ 2].Value.ToString();
                txtAnual.Text = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[3].Value.ToString();
                txtSemestral.Text = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[4].Value.ToString();
                txtTrimestral.Text = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[5].Value.ToString();
                txtMensual.Text = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[6].Value.ToString();

            }
        }

        /// <summary>
        /// Writes the boxes into the selected row. Hidden cells 0 and 1 are left untouched, so the
        /// later UPDATE still targets the same stored record.
        /// </summary>
        private void btnAgregarModificacion_Click(object sender, EventArgs e)
        {
            //Variable local que contrendña el resultado de la operacion ValidarClaveNoRepetidaEditar.
            int valResultado = 0; 
            //Validar que las cajas de texto tengan almenos almacenado un valor.
            if (txtClave.Text.Trim().Length > 0 && txtAnual.Text.Trim().Length > 0 && txtSemestral.Text.Trim().Length > 0
                && txtTrimestral.Text.Trim().Length > 0 && txtMensual.Text.Trim().Length > 0)
            {
                //Asignar a la variable local el valor que retorna la operacion .
                valResultado = ValidarClaveNoRepetidaEditar();
                //Si el metodo ValidarClaveNoRepetidaEditar retorna un valor igual a 0
                if  (valResultado== 0) 
                {
                    //Se actualizan los datos de la fila seleccionada con las cajas de texto.
                    dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[2].Value = txtClave.Text;
                    dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[3].Value = txtAnual.Text;
                    dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[4].Value = txtSemestral.Text;
                    dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[5].Value = txtTrimestral.Text;
                    dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[6].Value = txtMensual.Text;
                }
                else //Si la variable valResultado es igual a 1.
                {
                    //Mostrar en mensaje en eun MessageBox el error
                    MessageBox.Show(@"La clave ya existe, seleccione una diferente por favor.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                
            }
            else
            {
                MessageBox.Show(@"No ha agregado valores a registrar en el catálogo,ingrese al menos un valor por favor.", @"CONTROL DE MENSAJES", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //Metodo que valida que la clanve no este repetida cuando se quiera modificar.
        private int ValidarClaveNoRepetidaEditar()
        {
            //Se declaran vairbales locales.
            int valRetorno = 0;
            //Guarda clave actual
            string claveActual = dgvTablaPeriodicidad.Rows[dgvTablaPeriodicidad.SelectedCells[0].RowIndex].Cells[2].Value.ToString().ToLower();
            //Guarda nueva clave.
            string claveNueva = txtClave.Text.Trim().ToLower();
            
                //Si la nuevo clave es igual a la actual
                if (claveActual.Trim().Equals(claveNueva.Trim()))
                {
                //Retorna valor 0.
                valRetorno = 0;
                   
                 }
            else
            {
                //En caso de no ser iguales, comparar todos los renglones
                for (int i = 0; i < dgvTablaPeriodicidad.Rows.Count; i++)
                {
                    //Comparar que la clave nueva a editar no sea igual a las que se encuentran en el dgv.
                    if (claveNueva.Trim().Equals(dgvTablaPeriodicidad.Rows[i].Cells[2].Value.ToString().Trim().ToLower()))
                    {
                        //Retonar valor de 1
                        valRetorno = valRetorno + 1;
                    }
                }
            }
            // 0 means the key is free. Example: with the selected row holding "A1" and another row
            // "B2", typing "a1" returns 0 because it is the row's own key, and typing "b2 "
            // returns 1.
            return valRetorno;
        }
        /// <summary>
        /// Counts the rows whose key equals the typed key after trimming and lowercasing, so " a1"
        /// and "A1" clash. Any result other than 0 refuses the new row.
        /// </summary>
        private int ValidarClaveNoRepetidaNuevo()
        {
            //Se declaran vairbales locales.
            int valRetorno = 0;
            //Se realiza un ciclo que itera por las filas que tiene el dgv.
            for (int i = 0; i < dgvTablaPeriodicidad.Rows.Count; i++)
            {
                //Comparar si la clave escrita ya se encuentra en el dgv y retornar valor de 1.
                if (dgvTablaPeriodicidad.Rows[i].Cells[2].Value.ToString().Trim().ToLower().Equals(txtClave.Text.Trim().ToLower()))
                {
                    //Retonar valor de 1
                    valRetorno = valRetorno + 1;
                }
            }
            return valRetorno;
        }
        /// <summary>
        /// The single reset point: shows only Nuevo and Buscar, hides the grid buttons, empties the
        /// boxes and the grid, clears every mode flag, and locks the inputs.
        /// </summary>
        private void LimpiarComponenetes() {
            //Activar menu de Nuevo registro.
            tsmiNuevo.Visible = true;
            //Desactivar menu de guardar.
            tsmiGuardar.Visible = false;
            //Desactivar menu de editar.
            tsmiModificar.Visible = false;
            //Desactivar el menu de agregar columnas.
            tsmiAgregarColumnas.Visible = false;
            //Desactivar menu de eliminar.
            tsmiEliminar.Visible = false;
            //Desactivar menu de cancelar
            tsmiCancelar.Visible = false;
            //Desactivar el panel donde se encuentran los botones del datagridview.
            plContBotones.Visible = false;
            //Desactivar el panel donde se encuentra el boton de agregar renglno en la tabla.
            plBtnAgregar.Visible = false;
            //Desactivar el panel donde se encuentra el boton de eliminar renglno en la tabla.
            plBtnEliminarR.Visible = false;
            //Desactivar el panel donde se encuentra el boton de modificar renglon en la tabla.
            plBtnAgregarModificacion.Visible = false;
            //Se limpia la Caja de texto del codigo de identificacion
            txtCodigoIdentif.Text = "";          
            //Se limpia la Caja de texto de la clave
            txtClave.Text = "";
            //Se limpia la Caja de texto de anual.
            txtAnual.Text = "";
            //Se limpia la Caja de texto de semestral.
            txtSemestral.Text = "";
            //Se limpia la Caja de texto de trimestral.
            txtTrimestral.Text = "";
            //Se limpia la Caja de texto de mensual
            txtMensual.Text = "";
            //Se desactivan las variables
            nuevo = false;
            // With all flags false, a later Guardar matches no branch until a menu picks a mode
            // again.
            editar = false;
            agregar = false;
            eliminar = false;
            //Se desactiva la caja de texto del codigo de identificacion
            txtCodigoIdentif.Enabled = false;
            //Se decativa la tabla donde aparecer los registros.
            dgvTablaPeriodicidad.Enabled = false;
            //Se desactiva la caja de texto de la clave
            txtClave.Enabled = false;
            //Se desactiva la caja de texto de anual.
            txtAnual.Enabled = false;
            //Se desactiva la caja de texto de semestral.
            txtSemestral.Enabled = false;
            //Se desactiva la caja de texto de trimestral.
            txtTrimestral.Enabled = false;
            //Se desactiva la caja de texto de mensual
            txtMensual.Enabled = false;
            //Si el DGV tiene alguna fila.
            if (dgvTablaPeriodicidad.Rows.Count > 0)
            {
                //Se remueven las filas.
                dgvTablaPeriodicidad.Rows.Clear();
            }
        }
        //Metodo que valida que sea un dato valido.
        private bool ValidarCantidadesDecimales(string cantidad)
        {
            //Declaracion de variable numerica decimal.
            decimal numerico;
            //Instanciar decimal.
            numerico = 0;
            //Se intenta convertir una cantidad de tipo string a una decimal y lo guarda en la variable local numerioco.
            bool result = Decimal.TryParse(cantidad, out numerico);
            // decimal.TryParse follows the current culture. Empty text returns false.
            if (result) //Si se logro pasar ese valor.
            {
                //Retornar un valor true
                return true;
            }
            //Retornar un valor false
            return false;
        }
        //Metodo que valida que sea un dato de tipo entero.
        private bool ValidarCantidadesEntero(string cantidad)
        {
            //Declaracion de variable numerica entera.
            int numerico;
            //Instanciar entero.
            numerico = 0;
            //Se intenta convertir una cantidad de tipo string a un entero y lo guarda en la variable local numerioco.
            bool result = Int32.TryParse(cantidad, out numerico);
            if (result) //Si se logro pasar ese valor.
            {
                //Retornar un valor true
                return true;
            }
            //Retornar un valor false
            return false;
        }

        /// <summary>
        /// Checks run only while a mode is active, so leaving the box while the screen is locked
        /// does nothing.
        /// </summary>
        private void txtAnual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Si se esta registrando, editando o agregando.
            if ((editar == true || nuevo == true) || agregar == true)
            {
                //Se llama al metodo para validar la entrada del dato en caja de texto.
                if (!ValidarCantidadesDecimales(txtAnual.Text))
                {
                    //Si no es correcto, se valida que la cantidad sea entero.
                    if (!ValidarCantidadesEntero(txtAnual.Text))
                    {
                        txtAnual.Focus();
                        e.Cancel = txtAnual.Text.Trim().Length > 0;
                    }
                }
                
            }
        }

        private void txtSemestral_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Si se esta registrando, editando o agregando.
            if ((editar == true || nuevo == true) || agregar == true)
            {
                //Se llama al metodo para validar la entrada del dato en caja de texto.
                if (!ValidarCantidadesDecimales(txtSemestral.Text))
                {
                    //Si no es correcto, se valida que la cantidad sea entero.
                    if (!ValidarCantidadesEntero(txtSemestral.Text))
                    {
                        txtAnual.Focus();
                        e.Cancel = txtSemestral.Text.Trim().Length > 0;
                    }
                }
                
            }
        }


        private void txtTrimestral_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Si se esta registrando, editando o agregando.
            if ((editar == true || nuevo == true) || agregar == true)
            {
                //Se llama al metodo para validar la entrada del dato en caja de texto.
                if (!ValidarCantidadesDecimales(txtTrimestral.Text))
                {
                    //Si no es correcto, se valida que la cantidad sea entero.
                    if (!ValidarCantidadesEntero(txtTrimestral.Text))
                    {
                        txtAnual.Focus();
                        e.Cancel = txtTrimestral.Text.Trim().Length > 0;
                    }
                }
                
            }
        }


        private void txtMensual_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Si se esta registrando, editando o agregando.
            if ((editar == true || nuevo == true) || agregar == true)
            {
                //Se llama al metodo para validar la entrada del dato en caja de texto.
                if (!ValidarCantidadesDecimales(txtMensual.Text))
                {
                    //Si no es correcto, se valida que la cantidad sea entero.
                    if (!ValidarCantidadesEntero(txtMensual.Text))
                    {
                        txtAnual.Focus();
                        e.Cancel = txtMensual.Text.Trim().Length > 0;
                    }
                }
                
            }
        }

        //Validar que la clave solo acepte numeros y letras
        private void txtClave_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumerosLetras(e);
        }

        //Validar el codigo de identificacion solo acepte numeros y letras
        private void txtCodigoIdentif_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumerosLetras(e);
        }

        //metodo que valida que solo numeros o letras sean aceptaods
        /*NumerosLetras
            Metodo que valida que solo sean aceptados caracteres numericoss y alfabeticos
            parametros:
            e -keyPressEvents
            */
        private void NumerosLetras(KeyPressEventArgs e)
        {
            // Accepts letters, digits, control keys such as backspace and separators such as
            // space. Everything else, for example '-' or '.', is discarded.
            if (char.IsLetter(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsSeparator(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Resets menus, flags and grid when the form closes.
        /// </summary>
        private void FrmTablaPeriodicidad_FormClosing(object sender, FormClosingEventArgs e)
        {
            LimpiarComponenetes();
        }
    }
}
