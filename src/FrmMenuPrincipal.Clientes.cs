/*
 * Runs the main menu's client search and swaps the child form shown in the menu. A
 * BackgroundWorker loads the client and contact tables through ClsMetodos. Its completion handler
 * binds the client grid and creates the calendar form, keeping that form's delegate in
 * delegadoCalendario. AddFormEnPanelPrueba replaces the form in plContainer and, for most form
 * types, keeps a delegate from the new form in a matching field. When a client row is chosen,
 * AsignarCliente copies it into shared fields and datosCliente. If intimewindowIsOpen is set, it
 * then calls the delegate picked by the boton string and also delegadoCalendario, so it relies on
 * the worker having completed.
 */
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Login;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using System.Reflection;
using SISTEMA_DE_VENTAS.Marketing;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Soporte;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmMenuPrincipal : MetroForm
    {
        /// <summary>
        /// Turns off the Selectable style on each listed menu button, so clicking one does not give
        /// it keyboard focus.
        /// </summary>
        private void QuitarSeleccionBotones()
        {
            ChangeControlStyles(btnCatalogos, ControlStyles.Selectable, false);
            ChangeControlStyles(btnClientes, ControlStyles.Selectable, false);
            ChangeControlStyles(btnContratos, ControlStyles.Selectable, false);
            ChangeControlStyles(btnClasificacion, ControlStyles.Selectable, false);
            ChangeControlStyles(btnClasificacionCita, ControlStyles.Selectable, false);
            ChangeControlStyles(btnEstatusCita, ControlStyles.Selectable, false);
            ChangeControlStyles(btnLogistica, ControlStyles.Selectable, false);
            ChangeControlStyles(btnFacturacion, ControlStyles.Selectable, false);
            ChangeControlStyles(btnMarketing, ControlStyles.Selectable, false);
            ChangeControlStyles(btnUtilerias, ControlStyles.Selectable, false);
            ChangeControlStyles(btnLiberacion, ControlStyles.Selectable, false);
            ChangeControlStyles(btnBitacora, ControlStyles.Selectable, false);
            ChangeControlStyles(btnConfig, ControlStyles.Selectable, false);
            ChangeControlStyles(btnConfigAcceso, ControlStyles.Selectable, false);
            ChangeControlStyles(btnConfigUsuarios, ControlStyles.Selectable, false);
            ChangeControlStyles(btnFacturacion, ControlStyles.Selectable, false);
            ChangeControlStyles(btnConfigLicencia, ControlStyles.Selectable, false);
            ChangeControlStyles(btnConfigOtras, ControlStyles.Selectable, false);
            ChangeControlStyles(btnAyuda, ControlStyles.Selectable, false);
            ChangeControlStyles(btnAcercaDe, ControlStyles.Selectable, false);
            ChangeControlStyles(btnManual, ControlStyles.Selectable, false);
            ChangeControlStyles(btnFacturas, ControlStyles.Selectable, false);
            ChangeControlStyles(btnPedidos, ControlStyles.Selectable, false);
            ChangeControlStyles(btnCotizaciones, ControlStyles.Selectable, false);
            ChangeControlStyles(btnRemisiones, ControlStyles.Selectable, false);
            ChangeControlStyles(btnTeamViewer, ControlStyles.Selectable, false);
            ChangeControlStyles(btnContratosCotizacion, ControlStyles.Selectable, false);
            ChangeControlStyles(btnHistorialCitas, ControlStyles.Selectable, false);
            ChangeControlStyles(btnClientesM, ControlStyles.Selectable, false);
            ChangeControlStyles(btnRecepción, ControlStyles.Selectable, false);
            ChangeControlStyles(btnSoporte, ControlStyles.Selectable, false);
           
            // The sidebar show/hide toggle gets the same treatment as the menu buttons.
            ChangeControlStyles(btnHideUnhideBarra, ControlStyles.Selectable, false);
        }
        /// <summary>
        /// SetStyle is protected on Control, so it is found by reflection with the Instance and
        /// NonPublic flags on the control's runtime type, which includes inherited protected
        /// methods. If the lookup returns null, the control is left unchanged.
        /// </summary>
        private void ChangeControlStyles(Control ctrl, ControlStyles flag, bool value)
        {
            MethodInfo method = ctrl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic);

            if (method != null)
                method.Invoke(ctrl, new object[] { flag, value });
        }

        /// <summary>
        /// Resets the five top-level menu buttons to the base colour RGB(0, 170, 167) and hides the
        /// five submenu panels, so no menu section is highlighted or expanded.
        /// </summary>
        private void LimpiarSeleccionBotones()
        {
            btnCatalogos.BackColor = Color.FromArgb(0, 170, 167);
            btnLogistica.BackColor = Color.FromArgb(0, 170, 167);
            btnConfig.BackColor = Color.FromArgb(0, 170, 167);
            btnAyuda.BackColor = Color.FromArgb(0, 170, 167);
            btnUtilerias.BackColor = Color.FromArgb(0, 170, 167);
            
            plContenedorCatalogos.Visible = false;
            plContenedorLogistica.Visible = false;
            plContenedorConfig.Visible = false;
            plContenedorAyuda.Visible = false;
            plContenedorUtil.Visible = false;
        }
        /// <summary>
        /// Shows formHijo inside plContainer in place of the first control already there. formHijo
        /// must be a Form for the cast to yield a usable reference.
        /// </summary>
        public void AddFormEnPanel(object formHijo)
        {
            if (this.plContainer.Controls.Count > 0)
                this.plContainer.Controls.RemoveAt(0);
            var fh = formHijo as Form;
            // TopLevel has to be false before the form joins a control collection, because
            // WinForms throws ArgumentException when a top-level control is added. Removing the
            // border and docking to Fill make the form look like part of the menu window.
            fh.TopLevel = false;
            fh.FormBorderStyle = FormBorderStyle.None;
            fh.Dock = DockStyle.Fill;
            this.plContainer.Controls.Add(fh);
            // Tag keeps a reference to the hosted form next to its Controls entry.
            this.plContainer.Tag = fh;
            fh.Show();
        }

        /// <summary>
        /// Picks and shows a child form by the tipo name, but first branches on the boton field. In
        /// calendar mode, three calendar tipos are handled right away and the method returns;
        /// otherwise only the visible panels and buttons change. The tipo branches further down
        /// create the form and, for most, keep its delegate so AsignarCliente and the search box
        /// can pass the chosen client to it.
        /// </summary>
        public void AddFormEnPanelPrueba(string tipo)
        {
            if (this.plContainer.Controls.Count > 0)
                this.plContainer.Controls.RemoveAt(0);
            Form fh = null;

            FrmDocumentos fh2 = null;
            FrmTeamViewer fh3 = null;
            FrmContratoCotizacion fh4 = null;
            FrmHistorialCitas fh5 = null;
            FrmClienteMarketing fh6 = null;
            FrmRecepcion fh7 = null;
            FrmSoporte fh8 = null;
            FrmVendedor fh11 = null;
            FrmAdministrador fh12 = null;

            // CambiarPanelCatalogos is applied to the visible catalogue panel only for users
            // without AdminCRM.
            if (boton == "BtnOpenCalendarioAgenda")
            {
                if (plContenedorCatalogos.Visible && !AdminCRM)
                {
                    CambiarPanelCatalogos(plContenedorCatalogos);
                }
                Form frm = null;

                // FrmCalendarioAgenda receives the current calendar client ID, client code, search
                // text, area and minutosCalendario.
                if (tipo.Equals("FrmCalendarioAgenda"))
                {
                    frm = new FrmCalendarioAgenda(IDUsuario, IDClienteCalendario, codigoCliente, txtBuscar.Text, IDAreaMP, 503, true, minutosCalendario,true);
                }
                else if (tipo.Equals("FrmDetalladoAgente"))
                {
                    frm = new FrmDetalladoAgente();
                }
                else if (tipo.Equals("FrmAsignacionSeg"))
                {
                    frm = new FrmAsignacionSeg();
                }

                // A calendar-mode form is shown the same way as in AddFormEnPanel, and the early
                // return skips the tipo branches below. Setting intimewindowIsOpen makes later
                // client choices reach the delegates.
                if (frm != null)
                {
                    frm.TopLevel = false;
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.Dock = DockStyle.Fill;
                    plContainer.Controls.Add(frm);
                    plContainer.Tag = frm;
                    intimewindowIsOpen = true;
                    frm.Show();
                    return;
                }


                // Reached in calendar mode only when tipo matches none of the three names above.
                // Non-admins get the menu buttons hidden, admins get PlAbrirCalendario shown, and
                // the title records the mode.
                if (!AdminCRM)
                {
                    MostrarBotones(false);
                }
                else if (AdminCRM)
                {
                    PlAbrirCalendario.Visible = true;
                }
                    
                lblTitulo.Text = "BtnOpenCalendarioAgenda";
                
            }
            else
            {
                // Outside calendar mode, a visible CRM catalogue panel goes to
                // CambiarPanelCatalogos, the buttons are shown and the title is reset.
                if (PlContCatalogosCRM.Visible)
                {
                    CambiarPanelCatalogos(PlContCatalogosCRM);
                }

                MostrarBotones(true);
                lblTitulo.Text = "BtnPrincipal";
            }
            // The four document kinds share FrmDocumentos, and tipo is passed twice. The form's
            // DelegadoDoc is kept in delegadoA, which is called when boton is BtnPedidos,
            // BtnCotizaciones, BtnRemisiones or BtnFac.
            if (tipo.Equals("Pedidos") || tipo.Equals("Cotizaciones") || tipo.Equals("Remisiones") || tipo.Equals("Facturas Venta"))
            {
                fh2 = new FrmDocumentos(IDCliente,tipo, IDAgenteComercial,BDEmpresaCONTPAQi,correoCliente1, correoCliente2, correoCliente3,tipo,IDAreaMP,Convert.ToInt32(IDUsuario),nombreEmpresa,visualizarSoloDocumentosAgente);
                delegadoA = new FrmDocumentos.DelegateMethod(fh2.DelegadoDoc);                
                fh = fh2;
            }
            if (tipo.Equals("FrmTeamViewer"))
            {
                fh3 = new FrmTeamViewer(IDCliente,txtBuscar.Text,agenteTeamViewer);
                delegadoB = new FrmTeamViewer.DelegateMethodTV(fh3.DelegadoTeamV);
                fh = fh3;
            }

            if (tipo.Equals("FrmContratosCotizaciones"))
            {
                fh4 = new FrmContratoCotizacion(IDCliente, codigoAgente, codigoCliente, IDUsuario, codigoAlmacen, IDAreaMP);
                delegadoC = new FrmContratoCotizacion.DelegateMethodConCoti(fh4.DelegadoConCoti);
                fh = fh4;
            }

            if (tipo.Equals("HistorialCitas"))
            {
                fh5 = new FrmHistorialCitas(IDCliente, IDUsuario, IDAreaMP);
                delegadoHistorialCita = new FrmHistorialCitas.DelegateMethodCita(fh5.DelegadoCita);
                fh = fh5;
            }

            // The marketing form gets the shared datosCliente array and dtContactos table. The
            // DataSent3 subscription lets it send back an updated contacts table.
            if (tipo.Equals("FrmClienteMarketing"))
            {
                fh6 = new FrmClienteMarketing(datosCliente, dtContactos);
                delegadoClienteMarketing = new FrmClienteMarketing.DelegateMethodCliente(fh6.DelegadoCliente);
                fh6.DataSent3 += Contactos_DataSent3;
                fh = fh6;
            }

            if (tipo.Equals("FrmRecepción"))
            {
                fh7 = new FrmRecepcion(IDUsuario, IDClienteCalendario, codigoCliente, txtBuscar.Text, IDAreaMP,minutosCalendario);
                delegadoRecepcion = new FrmRecepcion.DelegateMethodRecepcion(fh7.DelegadoRecepcion);
                fh = fh7;
            }

            // FrmSoporte keeps no delegate, so while it is shown a client choice reaches only
            // delegadoCalendario.
            if(tipo.Equals("FrmSoporte"))
            {
                fh8 = new FrmSoporte(IDUsuario,IDAreaMP,nombreAsesor);
                fh = fh8;
            }
            if (tipo.Equals("FrmSoporte"))
            {
                fh8 = new FrmSoporte(IDUsuario, IDAreaMP,nombreAsesor);
                fh = fh8;
            }

            // For this tipo, AdminCRM chooses FrmAdministrador instead of FrmVendedor; neither
            // form keeps a delegate.
            if (tipo.Equals("BtnOpenCalendarioAgenda"))
            {
                if (AdminCRM)
                {
                    fh12 = new FrmAdministrador(IDUsuario);
                    fh = fh12;
                }
                else
                {
                    fh11 = new FrmVendedor(IDUsuario);
                    fh = fh11;
                }
            }
           

            // These final steps expect one of the tipo branches above to have set fh. They repeat
            // AddFormEnPanel and also set intimewindowIsOpen.
            fh.TopLevel = false;
            fh.FormBorderStyle = FormBorderStyle.None;
            fh.Dock = DockStyle.Fill;
            plContainer.Controls.Add(fh);
            plContainer.Tag = fh;
            intimewindowIsOpen = true;
            fh.Show();
        }

        /// <summary>
        /// Replaces the shared contacts table with the one FrmClienteMarketing sends, so the next
        /// marketing form opened receives it.
        /// </summary>
        private void Contactos_DataSent3(DataTable dtContac)
        {
            dtContactos = dtContac;
        }

        /// <summary>
        /// dtClientes is replaced only when SELECT_ClientesVendedoresAdmin returns false; otherwise
        /// it keeps its previous table. Contacts are then loaded on a thread-pool task. Because the
        /// method is async void, it returns to its caller once that await starts.
        /// </summary>
        private async void CargarClientes()
        {
            metodos = new Clases.ClsMetodos();
            if (!metodos.SELECT_ClientesVendedoresAdmin(0, 0))
            {
                dtClientes = metodos.dtClientes;
            }
            await Task.Run(() => CargarContactos());
        }

        /// <summary>
        /// dtContactos is replaced only when the query call returns false. An exception leaves it
        /// unchanged.
        /// </summary>
        private void CargarContactos()
        {
            try
            {
                metodos = new Clases.ClsMetodos();
                if (!metodos.SELECT_ConctactosCONTPAQiComercial(0))
                {
                    dtContactos = metodos.dtContactos;
                }
            }catch(Exception ex )
            {

            }            
        }

        /// <summary>
        /// Stores the area's total minutes for the user in minutosCalendario, which
        /// FrmCalendarioAgenda and FrmRecepcion receive. The value is taken only when the call
        /// returns false; otherwise, or on an exception, the previous value stays.
        /// </summary>
        private void ObtenerMinutosAreaTrabajo()
        {
            try
            {
                metodos = new ClsMetodos();
                if (!metodos.SELECT_MinutosAreaTotal(IDUsuario, IDAreaMP.ToString()))
                {
                    minutosCalendario = metodos.minutosTotalArea;
                }
            }catch(Exception ex)
            {

            }
            
            
        }

        /// <summary>
        /// Builds a DataView row filter that matches the search text anywhere in any of nine
        /// columns. With fewer than four characters after trimming, the filter stays empty and all
        /// rows show. For example, "Ana" gives an empty filter, while "Ana's" gives clauses such as
        /// CLIENTE Like '%Ana''s%'.
        /// </summary>
        private void BuscarClientes()
        {            
            try
            {
                busqueda = "";
                if (txtBuscar.Text.Trim().Length >= 4)
                {
                    // Single quotes are doubled so the text stays inside the quoted literal, as
                    // DataColumn expression syntax requires.
                    string texto = txtBuscar.Text.Replace("'", "''");
                    busqueda = ("CLIENTE Like '%" + texto + "%' or " +
                    "CodigoCliente Like '%" + texto + "%' or " +
                    "NOMBRECLIE Like '%" + texto + "%' or " +
                    "SALDOCLIE  Like '%" + texto + "%' or " +
                    "SALDODOCS  Like '%" + texto + "%' or " +
                    "SALDOCHEQ  Like '%" + texto + "%' or " +
                    "SALDOTOTA  Like '%" + texto + "%' or " +
                    "LIMITECRED Like '%" + texto + "%' or " +
                    "DIASCRED Like '%" + texto + "%'");
                }
                
                // dgvClientes is bound to dtClientes, so setting RowFilter on the table's default
                // view is what narrows the grid.
                dtClientes.DefaultView.RowFilter = busqueda;

            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Colours each grid row navy, for both normal and selected display, when its column 6
        /// holds non-blank text. Each change goes through Invoke, so the method can run from a
        /// non-UI thread.
        /// </summary>
        private void ColorearTabla()
        {
            try
            {
                foreach (DataGridViewRow renglon in dgvClientes.Rows)
                {
                    if (renglon.Cells[6].Value.ToString().Trim().Length > 0)
                    {
                        dgvClientes.Invoke(new MethodInvoker(delegate ()
                        {
                            renglon.DefaultCellStyle.ForeColor = Color.Navy;
                        }));
                        dgvClientes.Invoke(new MethodInvoker(delegate ()
                        {
                            renglon.DefaultCellStyle.SelectionForeColor = Color.Navy;
                        }));
                        dgvClientes.Invoke(new MethodInvoker(delegate ()
                        {
                            renglon.DefaultCellStyle.SelectionBackColor = Color.Navy;
                        }));
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        private void btnActualizarClientes_Click(object sender, EventArgs e)
        {
            // m_oWorkerA is started only when idle, because BackgroundWorker.RunWorkerAsync throws
            // InvalidOperationException while the worker is busy.
            if (!m_oWorkerA.IsBusy)
            {
                // DoWork then shows the wait dialog and reloads both tables, and the completion
                // handler rebinds the grid and rebuilds the calendar form.
                m_oWorkerA.RunWorkerAsync();
            }
        }

        private void btnHideUnhideBarra_Click(object sender, EventArgs e)
        {
            VisualizarBarra();
        }

        /// <summary>
        /// Toggles the sidebar and saves the new state, where configBarra true means hidden. The
        /// toggle button moves to x 0 when the bar hides and to x 170 when it shows, and its icon
        /// is swapped. Saving right away lets ConfigBarra restore the same state later.
        /// </summary>
        private void VisualizarBarra()
        {
            if (plBarraPrincipal.Visible)
            {
                plBarraPrincipal.Visible = false;
                btnHideUnhideBarra.TileImage = Properties.Resources.visible;
                btnHideUnhideBarra.Location = new Point(0, 60);
                Properties.Settings.Default.configBarra = true;
                Properties.Settings.Default.Save();
            }
            else if (!plBarraPrincipal.Visible)
            {
                plBarraPrincipal.Visible = true;
                btnHideUnhideBarra.TileImage = Properties.Resources.ocultar;
                btnHideUnhideBarra.Location = new Point(170, 60);
                Properties.Settings.Default.configBarra = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Clicking the search box shows the client grid again after Escape or a client choice has
        /// hidden it.
        /// </summary>
        private void txtBuscar_Click(object sender, EventArgs e)
        {
            dgvClientes.Visible = true;
        }

        private void dgvClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, so only data rows assign a client.
            if (dgvClientes != null && dgvClientes.Rows.Count > 0 && e.RowIndex >= 0)
            {
                AsignarCliente();
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape; it hides the grid without changing the current client.
            if (e.KeyValue == 27)
            {
                dgvClientes.Visible = false;
            }
        }

        /// <summary>
        /// Enter (character 13) with text in the box assigns the grid's selected row, not a row
        /// matched from the typed text. With an empty box, it clears the current client and tells
        /// the shown form and the calendar that no client is selected.
        /// </summary>
        private void txtBuscar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (dgvClientes != null && dgvClientes.Rows.Count > 0)
                {
                    if (txtBuscar.Text.Trim().Length > 0)
                    {
                        AsignarCliente();
                    }
                    else
                    {
                        IDCliente = "";
                        LimpiarDatosCliente();
                        if (intimewindowIsOpen)
                        {
                            if (boton.Equals("BtnPedidos") || boton.Equals("BtnCotizaciones") || boton.Equals("BtnRemisiones") || boton.Equals("BtnFac"))
                            {
                                delegadoA.Invoke(IDCliente, correoCliente1, correoCliente2, correoCliente3);
                            }
                            else if (boton.Equals("BtnTeamViewer"))
                            {
                                delegadoB.Invoke(IDCliente, txtBuscar.Text);
                            }
                            else if (boton.Equals("BtnContCoti"))
                            {
                                delegadoC.Invoke(IDCliente, codigoAgente, codigoCliente);
                            }
                            else if (boton.Equals("HistorialCitas"))
                            {
                                delegadoHistorialCita.Invoke(IDCliente);
                            }
                            else if (boton.Equals("FrmClienteMarketing"))
                            {
                                delegadoClienteMarketing.Invoke(datosCliente);
                            }
                            else if (boton.Equals("FrmRecepcion"))
                            {
                                // The empty ID is turned into 0 here because Convert.ToInt32
                                // throws FormatException on an empty string.
                                delegadoRecepcion.Invoke(false, IDCliente.Trim().Length > 0 ? Convert.ToInt32(IDCliente) : 0, codigoCliente, txtBuscar.Text);
                            }

                            if (IDCliente.Trim().Length > 0)
                            {
                                IDClienteCalendario = Convert.ToInt32(IDCliente);
                            }
                            else
                            {
                                IDClienteCalendario = 0;
                            }
                            // delegadoCalendario is called whenever a child form is open, whatever
                            // boton holds; after clearing, it receives client 0.
                            delegadoCalendario.Invoke(IDClienteCalendario, codigoCliente, txtBuscar.Text,0);

                        }
                        else
                        {

                        }
                    }
                }
            }
        }

        private void dgvClientes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps Enter away from the grid, whose default handling would
                // move the current cell down one row before the assignment reads it.
                e.SuppressKeyPress = true;
                AsignarCliente();
            }
            if (e.KeyValue == 27)
            {
                dgvClientes.Visible = false;
            }
        }

        /// <summary>
        /// Copies the row of the first selected cell into the client fields. Column 0 is the ID, 1
        /// the code, 2 the name written into the search box, and 9 to 11 the three e-mails. Needs
        /// at least one selected cell and a datosCliente array with at least 17 slots.
        /// </summary>
        private void AsignarCliente()
        {
            IDCliente = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
            codigoCliente = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
            txtBuscar.Text = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
            correoCliente1 = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[9].Value.ToString();
            correoCliente2 = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[10].Value.ToString();
            correoCliente3 = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[11].Value.ToString();
            // Slots 0 and 1 repeat the ID and code. Slot 2 takes column 3, slot 3 column 12, slot
            // 4 the name in column 2, and slot 5 column 13. Slots 6 to 8 take e-mail columns 9 to
            // 11, and slots 9 to 16 take columns 14 to 21 in order.
            datosCliente[0] = IDCliente;
            datosCliente[1] = codigoCliente;
            datosCliente[2] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[3].Value.ToString();
            datosCliente[3] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[12].Value.ToString();
            datosCliente[4] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
            datosCliente[5] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[13].Value.ToString();
            datosCliente[6] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[9].Value.ToString();
            datosCliente[7] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[10].Value.ToString();
            datosCliente[8] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[11].Value.ToString();
            datosCliente[9] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[14].Value.ToString();
            datosCliente[10] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[15].Value.ToString();
            datosCliente[11] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[16].Value.ToString();
            datosCliente[12] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[17].Value.ToString();
            datosCliente[13] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[18].Value.ToString();
            datosCliente[14] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[19].Value.ToString();
            datosCliente[15] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[20].Value.ToString();
            datosCliente[16] = dgvClientes.Rows[dgvClientes.SelectedCells[0].RowIndex].Cells[21].Value.ToString();

            // Choices are passed on only after AddFormEnPanelPrueba has opened a form. boton
            // decides which stored delegate receives the client, and at most one of them runs.
            if (intimewindowIsOpen)
            {
                if (boton.Equals("BtnPedidos") || boton.Equals("BtnCotizaciones") || boton.Equals("BtnRemisiones") || boton.Equals("BtnFac"))
                {
                    delegadoA.Invoke(IDCliente, correoCliente1, correoCliente2, correoCliente3);

                }
                else if (boton.Equals("BtnTeamViewer"))
                {
                    delegadoB.Invoke(IDCliente, txtBuscar.Text);
                }
                else if (boton.Equals("BtnContCoti"))
                {
                    delegadoC.Invoke(IDCliente, codigoAgente, codigoCliente);
                }
                else if (boton.Equals("HistorialCitas"))
                {
                    delegadoHistorialCita.Invoke(IDCliente);
                }
                else if (boton.Equals("FrmClienteMarketing"))
                {
                    delegadoClienteMarketing.Invoke(datosCliente);
                }
                else if (boton.Equals("FrmRecepcion"))
                {
                    delegadoRecepcion.Invoke(false, Convert.ToInt32(IDCliente), codigoCliente, txtBuscar.Text);
                }
                // An empty ID becomes calendar client 0; otherwise the numeric ID is kept in
                // IDClienteCalendario for the calendar delegate and for forms built later.
                if (IDCliente.Trim().Length > 0)
                {
                    IDClienteCalendario = Convert.ToInt32(IDCliente);
                }
                else
                {
                    IDClienteCalendario = 0;
                }

                delegadoCalendario.Invoke(IDClienteCalendario, codigoCliente, txtBuscar.Text,0);
            }
            else
            {

            }

            // The grid hides after each assignment; clicking the search box shows it again.
            dgvClientes.Visible = false;
        }

        /// <summary>
        /// Applies the saved configBarra state without saving it again, using the same visibility,
        /// icon and x positions as VisualizarBarra.
        /// </summary>
        private void ConfigBarra()
        {
            if (Properties.Settings.Default.configBarra == false)
            {
                plBarraPrincipal.Visible = true;
                btnHideUnhideBarra.TileImage = Properties.Resources.ocultar;
                btnHideUnhideBarra.Location = new Point(170, 60);
            }
            else if (Properties.Settings.Default.configBarra == true)
            {
                plBarraPrincipal.Visible = false;
                btnHideUnhideBarra.TileImage = Properties.Resources.visible;
                btnHideUnhideBarra.Location = new Point(0, 60);
            }
        }

        /// <summary>
        /// Runs on a worker thread. Progress values 1 and 100 are signals to open and close the
        /// wait dialog, not percentages. ReportProgress needs WorkerReportsProgress enabled on
        /// m_oWorkerA.
        /// </summary>
        private void m_oWorkerA_DoWork(object sender, DoWorkEventArgs e)
        {          
            m_oWorkerA.ReportProgress(1);
            CargarClientes();
            CargarContactos();
            m_oWorkerA.ReportProgress(100);            
        }

        /// <summary>
        /// Runs on the UI thread. For 1 it opens FrmProcesarA as a modal dialog. ShowDialog runs a
        /// nested message loop, so the later report of 100 is still handled and closes the dialog
        /// kept in ventaPA.
        /// </summary>
        private void m_oWorkerA_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                ventaPA = new FrmProcesarA();
                ventaPA.lblMensaje.Text = "Cargando clientes...";
                ventaPA.ShowDialog();
            }
            else if (e.ProgressPercentage == 100)
            {
                ventaPA.Close();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, so controls are used directly. It clears the client
        /// data, binds the grid to the new dtClientes, and builds a new FrmCalendarioAgenda whose
        /// delegate becomes delegadoCalendario, the target for AsignarCliente and the search box.
        /// The remaining steps restore the sidebar and show the containers, and they run even when
        /// DoWork ended with an error.
        /// </summary>
        private void m_oWorkerA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LimpiarDatosCliente();
            dgvClientes.DataSource = dtClientes;
            calendario = new FrmCalendarioAgenda(IDUsuario, IDClienteCalendario, codigoCliente, txtBuscar.Text, IDAreaMP, 503, true, minutosCalendario,false);
            delegadoCalendario = new FrmCalendarioAgenda.DelegateMethodCalendario(calendario.DelegadoCalendario);
            AddFormCalendar(calendario);
            ConfigBarra();
            txtBuscar.Focus();
            plContainer.Visible = true;
            plContenedorBotones.Visible = true;

            if (e.Cancelled)
            {
                
            }
            else if (e.Error != null)
            {
                
            }
        }

        /// <summary>
        /// Reads the first row of dtUsuarioBuscar by column position. Column 1 is shown on
        /// btnUsuario, columns 2, 3, 4, 5 and 7 fill the agent, employee and warehouse fields, and
        /// column 8 becomes IDAreaMP. A null or empty table leaves every field as it was.
        /// </summary>
        private void CargarInformacionUsuario()
        {
            try
            {
                if (dtUsuarioBuscar != null && dtUsuarioBuscar.Rows.Count > 0)
                {
                    // Invoke moves the text change onto the UI thread, so the method can be called
                    // from a background thread, provided btnUsuario's handle exists.
                    btnUsuario.Invoke(new MethodInvoker(delegate () { btnUsuario.Text = dtUsuarioBuscar.Rows[0][1].ToString(); }));
                    IDAgenteComercial = dtUsuarioBuscar.Rows[0][2].ToString();
                    codigoAgente = dtUsuarioBuscar.Rows[0][3].ToString();
                    agenteTeamViewer = dtUsuarioBuscar.Rows[0][4].ToString();
                    IDEmpleadoPaginaServicio = dtUsuarioBuscar.Rows[0][5].ToString();
                    codigoAlmacen = dtUsuarioBuscar.Rows[0][7].ToString();
                    // If column 8 is not an integer, the exception is caught after the earlier
                    // fields are already set, so only IDAreaMP keeps its old value.
                    IDAreaMP = Convert.ToInt32(dtUsuarioBuscar.Rows[0][8].ToString());
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
