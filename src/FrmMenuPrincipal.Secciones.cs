/*
 * Drives the main menu's section buttons, the client search box and the permission-based layout.
 * Each section click stores a key in the shared field boton, repaints the section buttons so only
 * the clicked one is blue (0, 96, 168) and the rest teal (0, 170, 167), and loads that section's
 * form through AddFormEnPanelPrueba. btnLimpiar_Click clears the search and the saved search
 * settings, then reads boton to reload the current section and calls delegadoCalendario.
 * procesarPermisos reads the first row of dtPermisosMP to hide menu groups and section panels,
 * then opens the first permitted section and sets boton. The boton strings set by the handlers and
 * by procesarPermisos must match the case labels in btnLimpiar_Click, or clearing the search
 * reloads nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Properties;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmMenuPrincipal : MetroForm
    {
        #region Botones

        /// <summary>
        /// Each section handler follows the same three steps: record the section key in boton,
        /// repaint all eleven section buttons, then load the section's form.
        /// </summary>
        private void btnCotizaciones_Click(object sender, EventArgs e)
        {
            // This value must equal a case label in btnLimpiar_Click, so that clearing the search
            // reloads this section: "BtnCotizaciones" maps back to "Cotizaciones".
            boton = "BtnCotizaciones";
            // Every section button is repainted, not only the one that was highlighted before, so
            // exactly one button ends up blue whichever section was active.
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 96, 168);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            // The form key passed here is separate from the boton value; AddFormEnPanelPrueba
            // receives "Cotizaciones", while boton holds "BtnCotizaciones".
            AddFormEnPanelPrueba("Cotizaciones");
        }

        private void btnTeamViewer_Click(object sender, EventArgs e)
        {
            // "BtnTeamViewer" is the boton key; btnLimpiar_Click turns it back into the form key
            // "FrmTeamViewer".
            boton = "BtnTeamViewer";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 96, 168);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            AddFormEnPanelPrueba("FrmTeamViewer");
        }

        private void btnContratosCotizacion_Click(object sender, EventArgs e)
        {
            // The short key "BtnContCoti" is what btnLimpiar_Click and procesarPermisos use for
            // this section; the form key is "FrmContratosCotizaciones".
            boton = "BtnContCoti";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 96, 168);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            AddFormEnPanelPrueba("FrmContratosCotizaciones");
        }

        private void btnHistorialCitas_Click(object sender, EventArgs e)
        {
            // For this section the boton key and the form key are the same string,
            // "HistorialCitas".
            boton = "HistorialCitas";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 96, 168);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            AddFormEnPanelPrueba("HistorialCitas");
        }

        private void btnClientesM_Click(object sender, EventArgs e)
        {
            // The boton key and the form key are both "FrmClienteMarketing".
            boton = "FrmClienteMarketing";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 96, 168);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            AddFormEnPanelPrueba("FrmClienteMarketing");
        }

        private void btnRecepción_Click(object sender, EventArgs e)
        {
            // The boton key "FrmRecepcion" has no accent, while the form key "FrmRecepción" has
            // one. btnLimpiar_Click maps the first to the second, so both spellings must stay
            // exactly as written.
            boton = "FrmRecepcion";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 96, 168);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            // After the form is loaded, delegadoRecepcion receives the current client id, client
            // code and search text. A non-blank IDCliente that is not an integer, such as "A1",
            // would make Convert.ToInt32 throw FormatException.
            AddFormEnPanelPrueba("FrmRecepción");
            // An empty IDCliente (Enter on an empty search box) is passed as 0, as in
            // txtBuscar_KeyPress.
            delegadoRecepcion(true, this.IDCliente.Trim().Length > 0 ? System.Convert.ToInt32(this.IDCliente) : 0, this.codigoCliente, txtBuscar.Text);
        }

        private void btnSoporte_Click(object sender, EventArgs e)
        {
            // Support uses the lowercase key "btnSoporte", the same string procesarPermisos stores
            // for this section.
            boton = "btnSoporte";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 96, 168);
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            AddFormEnPanelPrueba("FrmSoporte");
        }

        /// <summary>
        /// Opens the e-mail configuration form modally. ShowDialog blocks until it closes, and
        /// boton and the button colors are left unchanged.
        /// </summary>
        private void btnConfigEnvioCorreo_Click(object sender, EventArgs e)
        {
            var w = new SISTEMA_DE_VENTAS.Configuracion.FrmConfigCorreo();
            w.ShowDialog();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // The box is cleared first, so the txtBuscar.Text passed to delegadoCalendario at the
            // end of this method is an empty string.
            txtBuscar.Text = "";
            // Hides the client results grid.
            dgvClientes.Visible = false;
            // m_oWorkerA is started only when idle, because BackgroundWorker.RunWorkerAsync throws
            // InvalidOperationException while the worker is busy.
            if (!m_oWorkerA.IsBusy)
            {
                // The worker runs asynchronously, so the steps below continue at once without
                // waiting for it to finish.
                m_oWorkerA.RunWorkerAsync();
            }

            // The four stored search strings are emptied and written with Settings.Save, so the
            // cleared values persist in the user settings rather than only in memory.
            Properties.Settings.Default.busquedaFactura = "";
            Properties.Settings.Default.busquedaPedido = "";
            Properties.Settings.Default.busquedaCotizacion = "";
            Properties.Settings.Default.busquedaTeamV = "";
            Properties.Settings.Default.Save();

            // Reloads the section last chosen by mapping the boton key to its form key. A boton
            // value with no matching case loads nothing here.
            switch (boton)
            {
                case "BtnFac":
                    AddFormEnPanelPrueba("Facturas Venta");
                    break;
                case "BtnPedidos":
                    AddFormEnPanelPrueba("Pedidos");
                    break;
                case "BtnCotizaciones":
                    AddFormEnPanelPrueba("Cotizaciones");
                    break;
                case "BtnRemisiones":
                    AddFormEnPanelPrueba("Remisiones");
                    break;
                case "BtnTeamViewer":
                    AddFormEnPanelPrueba("FrmTeamViewer");
                    break;
                case "BtnContCoti":
                    AddFormEnPanelPrueba("FrmContratosCotizaciones");
                    break;
                case "HistorialCitas":
                    AddFormEnPanelPrueba("HistorialCitas");
                    break;
                case "FrmClienteMarketing":
                    AddFormEnPanelPrueba("FrmClienteMarketing");
                    break;
                case "FrmRecepcion":
                    AddFormEnPanelPrueba("FrmRecepción");
                    break;
            }

            // A blank IDCliente becomes 0, the same fallback btnRecepción_Click uses. For example,
            // "15" gives 15 and "  " gives 0.
            if (IDCliente.Trim().Length > 0)
            {
                IDClienteCalendario = System.Convert.ToInt32(IDCliente);
            }
            else
            {
                IDClienteCalendario = 0;
            }
            // The calendar is refreshed with the resolved id, the client code, the now-empty
            // search text and a fixed 0 as the last argument.
            delegadoCalendario(IDClienteCalendario, codigoCliente, txtBuscar.Text, 0);
        }

        #endregion

        /// <summary>
        /// A search that is empty or only whitespace resets IDCliente to "0" before BuscarClientes
        /// runs. Later readers of IDCliente then convert it to 0. BuscarClientes runs on every
        /// change, including the one that empties the box.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (txtBuscar.Text.Trim().Length == 0)
            {
                IDCliente = "0";
            }
            BuscarClientes();
        }

        /// <summary>
        /// Applies the signed-in user's permissions from the first row of dtPermisosMP. It does
        /// nothing if the table is null or has no rows. Column 16 must hold at least ten
        /// pipe-separated integers.
        /// </summary>
        private void procesarPermisos()
        {
            if (this.dtPermisosMP != null)
            {
                if (this.dtPermisosMP.Rows.Count > 0)
                {
                    // Columns 2 to 6 control the catalog group. If all five are false, the whole
                    // btnCatalogos menu is hidden and the child buttons are left as they are.
                    // Otherwise each child follows its own column; for example, only column 2 true
                    // leaves btnCatalogos visible with just btnClientes shown.
                    if (!Convert.ToBoolean(this.dtPermisosMP.Rows[0][2]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][3]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][4]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][5]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][6]))
                    {
                        this.btnCatalogos.Visible = false;
                    }
                    else
                    {
                        this.btnClientes.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][2]);
                        this.btnContratos.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][3]);
                        this.btnClasificacion.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][4]);
                        this.btnClasificacionCita.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][5]);
                        this.btnEstatusCita.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][6]);
                    }
                    // Columns 7 and 8 control the logistics group the same way: hide btnLogistica
                    // when both are false, or else show btnFacturacion and btnMarketing according
                    // to their own flags.
                    if (!Convert.ToBoolean(this.dtPermisosMP.Rows[0][7]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][8]))
                    {
                        this.btnLogistica.Visible = false;
                    }
                    else
                    {
                        this.btnFacturacion.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][7]);
                        this.btnMarketing.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][8]);
                    }
                    // Columns 9 and 10 control the utilities group: btnUtilerias is hidden when
                    // both are false, or else btnLiberacion and btnBitacora follow their columns.
                    if (!Convert.ToBoolean(this.dtPermisosMP.Rows[0][9]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][10]))
                    {
                        this.btnUtilerias.Visible = false;
                    }
                    else
                    {
                        this.btnLiberacion.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][9]);
                        this.btnBitacora.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][10]);
                    }
                    // Columns 11 to 15 control the configuration group: btnConfig is hidden when
                    // all five are false, or else each configuration button follows its column.
                    if (!Convert.ToBoolean(this.dtPermisosMP.Rows[0][11]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][12]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][13]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][14]) && !Convert.ToBoolean(this.dtPermisosMP.Rows[0][15]))
                    {
                        this.btnConfig.Visible = false;
                    }
                    else
                    {
                        this.btnConfigAcceso.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][11]);
                        this.btnConfigUsuarios.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][12]);
                        this.btnConfigFacturacion.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][13]);
                        this.btnConfigLicencia.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][14]);
                        this.btnConfigOtras.Visible = Convert.ToBoolean(this.dtPermisosMP.Rows[0][15]);
                    }
                    string[] items = new string[11];
                    // Column 16 is a pipe-separated list of integers in which any nonzero entry
                    // means granted, so "1|0|1|…" grants entries 0 and 2. The condition below
                    // reads entries 0 to 9, so a list with fewer than ten entries throws
                    // IndexOutOfRangeException. An entry that is not an integer throws
                    // FormatException.
                    items = this.dtPermisosMP.Rows[0][16].ToString().Split(new char[] { '|' });
                    // If entries 0 to 9 are all zero, the whole section body is hidden and no
                    // section form is opened.
                    if (!Convert.ToBoolean(Convert.ToInt32(items[0])) && !Convert.ToBoolean(Convert.ToInt32(items[1])) && !Convert.ToBoolean(Convert.ToInt32(items[2])) && !Convert.ToBoolean(Convert.ToInt32(items[3])) && !Convert.ToBoolean(Convert.ToInt32(items[4])) && !Convert.ToBoolean(Convert.ToInt32(items[5])) && !Convert.ToBoolean(Convert.ToInt32(items[6])) && !Convert.ToBoolean(Convert.ToInt32(items[7])) && !Convert.ToBoolean(Convert.ToInt32(items[8])) && !Convert.ToBoolean(Convert.ToInt32(items[9])))
                    {
                        this.plBody.Visible = false;
                    }
                    else
                    {
                        // Entries 0 to 7 set the visibility of the panels for invoices, orders,
                        // quotes, remissions, TeamViewer, contracts, appointments and marketing
                        // clients, in that order.
                        this.plFacturas.Visible = Convert.ToBoolean(Convert.ToInt32(items[0]));
                        this.plPedidos.Visible = Convert.ToBoolean(Convert.ToInt32(items[1]));
                        this.plCotizaciones.Visible = Convert.ToBoolean(Convert.ToInt32(items[2]));
                        this.plRemisiones.Visible = Convert.ToBoolean(Convert.ToInt32(items[3]));
                        this.plTeamViewer.Visible = Convert.ToBoolean(Convert.ToInt32(items[4]));
                        this.plContratos.Visible = Convert.ToBoolean(Convert.ToInt32(items[5]));
                        this.plCitas.Visible = Convert.ToBoolean(Convert.ToInt32(items[6]));
                        this.plClientesM.Visible = Convert.ToBoolean(Convert.ToInt32(items[7]));

                        // Entries 10 and 11 are optional. They are read only when the list has at
                        // least twelve entries and both are non-blank; otherwise both agent
                        // filters become false. For example, "1|0|0|0|0|0|0|0|0|0|1|0" sets
                        // visualizarSoloDocumentosAgente true and visualizarSoloClientesAgente
                        // false.
                        if (items.Length >= 12 && items[10].Trim().Length > 0 && items[11].Trim().Length > 0)
                        {
                            visualizarSoloDocumentosAgente = Convert.ToBoolean(Convert.ToInt32(items[10]));
                            visualizarSoloClientesAgente = Convert.ToBoolean(Convert.ToInt32(items[11]));
                        }
                        else
                        {
                            visualizarSoloDocumentosAgente = false;
                            visualizarSoloClientesAgente = false;
                        }

                        // numero stays -1 when none of the scanned entries is granted, and then no
                        // case below matches and no form is loaded.
                        int numero = -1;
                         
                        // Scans entries 0 to 8 and stops at the first granted one. With
                        // "0|0|1|1|…", numero becomes 2 and the quotes section opens.
                        for (int i = 0; i < 9; i++)
                        {
                            if (Convert.ToBoolean(Convert.ToInt32(items[i])))
                            {
                                numero = i;
                                break;
                            }   
                        }

                        // Opens the first permitted section, stores its boton key so
                        // btnLimpiar_Click can reload it, and paints only that button blue. The
                        // other buttons keep whatever color they already have.
                        switch (numero)
                        {
                            case 0:
                                boton = "BtnFac";
                                AddFormEnPanelPrueba("Facturas Venta");
                                btnFacturas.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 1:
                                boton = "BtnPedidos";
                                AddFormEnPanelPrueba("Pedidos");
                                btnPedidos.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 2:
                                boton = "BtnCotizaciones";
                                AddFormEnPanelPrueba("Cotizaciones");
                                btnCotizaciones.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 3:
                                boton = "BtnRemisiones";
                                AddFormEnPanelPrueba("Remisiones");
                                btnRemisiones.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 4:
                                boton = "BtnTeamViewer";
                                AddFormEnPanelPrueba("FrmTeamViewer");
                                btnTeamViewer.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 5:
                                boton = "BtnContCoti";
                                AddFormEnPanelPrueba("FrmContratosCotizaciones");
                                btnContratosCotizacion.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 6:
                                boton = "HistorialCitas";
                                AddFormEnPanelPrueba("HistorialCitas");
                                btnHistorialCitas.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 7:
                                boton = "FrmClienteMarketing";
                                AddFormEnPanelPrueba("FrmClienteMarketing");
                                btnClientesM.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 8:
                                boton = "FrmRecepcion";
                                AddFormEnPanelPrueba("FrmRecepción");
                                btnRecepción.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                            case 9:
                                boton = "btnSoporte";
                                AddFormEnPanelPrueba("FrmSoporte");
                                btnSoporte.BackColor = Color.FromArgb(0, 96, 168);
                                break;
                        }
                    }
                }
            }
        }
    }
}
