/*
 * Drives a borderless Metro window that collects a client, one of that client's contacts, a user
 * shown as LblPropietario, a probability and a list of products, mostly through modal search
 * dialogs. On load it fills its combo boxes one loader after another. The product dialog returns a
 * DataTable that becomes dtProd, which is shared by the grid, the DataView DVProd and
 * CalcularTotal. Its integer column S is the selection flag: the space bar and the master check
 * box write it, and CalcularTotal sums only the rows where it is 1. Contacts can only be searched
 * once a client with a positive id has been chosen, and choosing a different client clears the
 * contact labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using System.Runtime.InteropServices;
using SISTEMA_DE_VENTAS.Mensajes;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmGenSeg : MetroFramework.Forms.MetroForm
    {
        /* ATRIBUTOS / VARIABLES */

        // Para evitar que se cierre la aplicacion si tiene procesos en segundo plano en ejecucion
        private bool IsBackgroundRunning = false;
        // Para las probabilidades
        private System.Data.DataTable dtCmb = new System.Data.DataTable();
        //Tabla de campañas
        private System.Data.DataTable dtCamp = new System.Data.DataTable();

        // Para busqueda de productos
        private System.Data.DataTable dtProd = new System.Data.DataTable();
        /// <summary>
        /// View over dtProd that ChkDgv_CheckedChanged uses to set S on every row. It is rebuilt
        /// whenever dtProd is replaced or rows are deleted from it, so it always wraps the current
        /// table; it stays null until the product dialog first returns rows.
        /// </summary>
        private System.Data.DataView DVProd;
        /// <summary>
        /// Set once by the constructor; no other shown code writes it.
        /// </summary>
        private int IdUsuario = 0;
        /// <summary>
        /// Zero means no client has been chosen yet. BuscarContactos refuses to open the contact
        /// dialog unless this is above zero, and BuscarCliente only overwrites it when the dialog
        /// returns a non-zero id that differs from it.
        /// </summary>
        private int IdCliente = 0;
        /// <summary>
        /// Kept as a string because it is compared directly with the string id from FrmContactosC.
        /// It stays null until a contact is accepted, and BuscarContactos uses equality with it to
        /// decide whether to refresh or clear the contact labels.
        /// </summary>
        private string IdContacto = null;

        /// <summary>
        /// Public so other code can read the last subtotal. Only CalcularTotal writes it, and it
        /// keeps its old value when dtProd has no rows.
        /// </summary>
        public decimal Total = 0;

        // Diccinonario para guardar informacion del cliente
        private Dictionary<string, object> Datos = new Dictionary<string, object>(); // Cliente
        // Diccinonario para guardar información de los porductos
        private Dictionary<string, object> DatosProductos = new Dictionary<string, object>();
        // Diccinonario para guardar lo importes de los productos
        public Dictionary<string, object> ImportesProductos = new Dictionary<string, object>();
        // Diccinario para guardar informacion del contacto
        private Dictionary<string, object> DatosContactos = new Dictionary<string, object>(); // COntactos cliente
        /// <summary>
        /// Instance created with the form; none of the methods shown here call it.
        /// </summary>
        private ClsMetodosGeneracionSeg MetodosGenSeg = new ClsMetodosGeneracionSeg();

        /// <summary>
        /// Container that Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel MoverVentana;
        private MetroFramework.Controls.MetroButton BtnAgregarProducto;
        private MetroFramework.Controls.MetroLabel LblCamp;
        private MetroFramework.Controls.MetroLabel LblFechaCierre;
        private MetroFramework.Controls.MetroLabel LblProb;
        private MetroFramework.Controls.MetroPanel PDatos;
        private System.Windows.Forms.Label LblDatos;
        private MetroFramework.Controls.MetroButton BtnGuardar;
        private MetroFramework.Controls.MetroLabel LblFCliente;
        private System.Windows.Forms.PictureBox pbLogo;
        private MetroFramework.Controls.MetroLabel LblTitulo;
        private MetroFramework.Controls.MetroButton BtnCerrar;
        private System.Windows.Forms.TableLayoutPanel TLPEstatus;
        private MetroFramework.Controls.MetroLabel LblPerdido;
        private MetroFramework.Controls.MetroLabel LblGanado;
        private MetroFramework.Controls.MetroLabel LblNegociacion;
        private MetroFramework.Controls.MetroLabel LblPropuesta;
        private MetroFramework.Controls.MetroLabel LblAnalisis;
        private MetroFramework.Controls.MetroLabel LblCalificacion;
        private MetroFramework.Controls.MetroComboBox CmbCamp;
        private MetroFramework.Controls.MetroDateTime DtpFechaCierre;
        /// <summary>
        /// Numeric probability. It is editable only while ChkProb is checked; otherwise it mirrors
        /// the number picked in CmbProb.
        /// </summary>
        private System.Windows.Forms.NumericUpDown BUDProb;
        private MetroFramework.Controls.MetroLabel LblSignoPorc;
        private MetroFramework.Controls.MetroComboBox CmbFCliente;
        private System.Windows.Forms.CheckBox ChkProb;
        private MetroFramework.Controls.MetroComboBox CmbProb;
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;
        private MetroFramework.Controls.MetroTabControl MTCSeguimiento;
        private MetroFramework.Controls.MetroTabPage MtpSeguimiento;
        private MetroFramework.Controls.MetroTabPage MtpOpciones;
        private MetroFramework.Controls.MetroPanel PDatosExtra;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel PEtapas;
        private System.Windows.Forms.GroupBox GbpEtapas;
        private MetroFramework.Controls.MetroPanel PTEtapas;
        private System.Windows.Forms.Label LblEtapas;
        private MetroFramework.Controls.MetroTabPage MtpDetalles;
        private MetroFramework.Controls.MetroPanel PDetalles;
        private System.Windows.Forms.Label LblDetallesSeg;
        private MetroFramework.Controls.MetroButton btnMaxMin;
        private MetroFramework.Controls.MetroButton btnMinimizar;
        private MetroFramework.Controls.MetroComboBox CmbNomSeg;
        private MetroFramework.Controls.MetroLabel LblTNombreSeg;
        private MetroFramework.Controls.MetroComboBox CmbActAReal;
        private MetroFramework.Controls.MetroLabel LblTActAReal;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label LblCorreo2;
        private MetroFramework.Controls.MetroLabel LblTCorreo2;
        private MetroFramework.Controls.MetroLabel LblObservaciones;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox RtxObservaciones;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label LblCorreo1;
        private MetroFramework.Controls.MetroLabel LblTCorreo1;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label LblContacto;
        private MetroFramework.Controls.MetroLabel LblTContacto;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label LblDireccion;
        private MetroFramework.Controls.MetroLabel LblTDireccion;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label LblTel2;
        private MetroFramework.Controls.MetroLabel LblTTel2;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private MetroFramework.Controls.MetroLabel LblTTel1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label LblRazonSocial;
        private MetroFramework.Controls.MetroLabel LblTRazonSocial;
        private MetroFramework.Controls.MetroPanel PInfoContacto;
        private MetroFramework.Controls.MetroButton BtnBuscarCliente;
        private MetroFramework.Controls.MetroButton BtnAsignar;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label LblPropietario;
        private MetroFramework.Controls.MetroLabel LblTPropietario;
        private System.Windows.Forms.Label LblInfoContacto;
        private MetroFramework.Controls.MetroButton BtnBuscarContactoC;
        private System.Windows.Forms.Label LblNumSeg;
        private System.Windows.Forms.Label LblTel1;
        private System.Windows.Forms.TableLayoutPanel TLPCorreos;
        private System.Windows.Forms.GroupBox GbpInfoContacto;
        private MetroFramework.Controls.MetroTabPage MtpCorreo;
        private System.Windows.Forms.Panel pnlTotales;
        private System.Windows.Forms.Panel plSubTotal;
        /// <summary>
        /// Shows Total formatted with two decimals, as written by CalcularTotal.
        /// </summary>
        private System.Windows.Forms.Label lblCantST;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Panel plIVA;
        private System.Windows.Forms.Label lblCantIVA;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblIVA;
        private System.Windows.Forms.Panel plImpuesto2;
        private System.Windows.Forms.Label lblCantImp2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblImp2;
        private System.Windows.Forms.Panel plImpuesto3;
        private System.Windows.Forms.Label lblCantImp3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblImp3;
        private System.Windows.Forms.Panel plRetencionIVA;
        private System.Windows.Forms.Label lblCantRIVA;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblRetIVA;
        private System.Windows.Forms.Panel plRetencionISR;
        private System.Windows.Forms.Label lblCantRISR;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label lblRetISR;
        private System.Windows.Forms.Panel plDescuento1;
        private System.Windows.Forms.Label lblCantDesc;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label lblDescuento;
        private System.Windows.Forms.Panel plDescuento2;
        private System.Windows.Forms.Label lblCantDesc2;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label lblDesc2;
        private System.Windows.Forms.Panel plDescuento3;
        private System.Windows.Forms.Label lblCantDesc3;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label lblDesc3;
        private System.Windows.Forms.Panel plDescuento4;
        private System.Windows.Forms.Label lblCantDesc4;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label lblDesc4;
        private System.Windows.Forms.Panel plDescuento5;
        private System.Windows.Forms.Label lblCantDesc5;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label lblDesc5;
        private MetroFramework.Controls.MetroButton BtnQuitarProd;
        /// <summary>
        /// Bound to dtProd after the product dialog returns rows. Its ID cell is the key used to
        /// match selected grid rows back to table rows.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvProductos;
        /// <summary>
        /// Master check box. Checking or unchecking it writes 1 or 0 into S for every row in
        /// DVProd.
        /// </summary>
        private System.Windows.Forms.CheckBox ChkDgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDSeguimientoCita;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Importe;
        private System.Windows.Forms.DataGridViewTextBoxColumn descripcionProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn abreviaturaUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombreUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombreAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaEntrega;
        private System.Windows.Forms.DataGridViewTextBoxColumn cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn precioUnitarioPesos;
        private System.Windows.Forms.DataGridViewTextBoxColumn precioUnitarioDolares;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcImpuesto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoImpuesto1;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcImpuesto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoImpuesto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcImpuesto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoImpuesto3;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcRetencion1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoRetencion1;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcRetencion2;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoRetencion2;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento1;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento2;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento2;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento3;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento3;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento4;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento4;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDescuento5;
        private System.Windows.Forms.DataGridViewTextBoxColumn montoDescuento5;
        private System.Windows.Forms.DataGridViewTextBoxColumn observaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn Probabilidad;

        /// <summary>
        /// The id is stored after InitializeComponent. Convert.ToInt32 on a value that is already
        /// an int returns it unchanged.
        /// </summary>
        public FrmGenSeg(int IdUsuario)
        {
            InitializeComponent();
            //---
            this.IdUsuario = Convert.ToInt32(IdUsuario);
        }
    
        /// <summary>
        /// Each loader is awaited before the next starts, so the combo boxes fill strictly in this
        /// order rather than in parallel. Because the handler is async void, an exception thrown by
        /// any loader is not caught here.
        /// </summary>
        private async void FrmGeneracionSeg_Load(object sender, EventArgs e) {

            /* CARGANDO INFO BASICA EN COMBOBOXES */

            // NombreSeg
            await CargarNombreSeg();
            // ActARealizar
            await CargarActARealizar();
            // Campaña
            await CargarCampania();
            // Numero Seg
            await CargarNumeroSeg();

            // Runs after the numbering loader and before the probabilities, which are filled last.
            await CargarFuenteCliente();

            // Probabilidad
            await CargarProbabilidades();
        }

        // Mover ventana

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();
        /// <summary>
        /// Win32 imports used to hand a mouse drag on the custom title panel to the operating
        /// system, since this borderless form has no native caption to drag.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Lets the user drag the window from the MoverVentana panel.
        /// </summary>
        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is released first so the mouse-down is no longer owned by the panel. The
            // system command that follows can then take over the mouse.
            ReleaseCapture();
            // Sends WM_SYSCOMMAND to the form's own handle with a move command. Windows then moves
            // the form with the mouse until the button is released.
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Opens the user search and shows the chosen name only when the dialog reports success
        /// through Estado. Cancelling leaves the previous name in place.
        /// </summary>
        private void BtnAsignar_Click(object sender, EventArgs e)
        {

            // Busqueda
            FrmBusquedaUsuarios BusquedaUsr = new FrmBusquedaUsuarios();
            // Modal call: the code below runs only after the search window has closed.
            BusquedaUsr.ShowDialog();
            // Pintando Nombre de la persona
            if (BusquedaUsr.Estado)
            {
                // Only the display text is stored. No user id from the dialog is kept in this
                // form.
                this.LblPropietario.Text = BusquedaUsr.NomUsu;
            }
        }

        /// <summary>
        /// Same action as the F3 key handled in ProcessCmdKey.
        /// </summary>
        private void BtnBuscarCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
            
        }

        /// <summary>
        /// The combo text must parse as a decimal that lies within the numeric box's Minimum and
        /// Maximum. Convert.ToDecimal throws on non-numeric text, and setting Value outside that
        /// range throws as well.
        /// </summary>
        private void CmbProb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            BUDProb.Value = Convert.ToDecimal(this.CmbProb.Text);
        }

        /// <summary>
        /// The check box switches between a manual probability and the one taken from CmbProb.
        /// </summary>
        private void ChkProb_CheckedChanged(object sender, EventArgs e)
        {
            // Checked makes the numeric box editable; unchecked locks it.
            this.BUDProb.ReadOnly = !ChkProb.Checked;

            // When the box goes back to locked mode, it is resynced to the combo's value, so any
            // manual edit is discarded. An empty combo leaves the manual number as it was.
            if (!ChkProb.Checked && !String.IsNullOrEmpty(this.CmbProb.Text)) {
                // For example, combo text "60" sets the box to 60.
                this.BUDProb.Value = Convert.ToDecimal(this.CmbProb.Text);
            }
        }

        /// <summary>
        /// Builds a probability label for the product dialog, then replaces the product list with
        /// whatever the dialog returns.
        /// </summary>
        private void BtnAgregarProducto_Click(object sender, EventArgs e)
        {
            // Obtener Probabilidad
            string NomEtapa = this.ChkProb.Checked ? String.Format("{0:00} %", this.BUDProb.Value) :
                               String.IsNullOrEmpty(this.CmbProb.Text) ? String.Format("{0:00} %", this.BUDProb.Value) : this.CmbProb.Text + "p";
            // Objeto de Producto
            using (FrmProductos FormProductos = new FrmProductos(NomEtapa, 0, dtProd, ImportesProductos)) {

                // Modal: dtProdSel is read only after the dialog is closed.
                FormProductos.ShowDialog();
                // An empty result keeps the current list, so closing the dialog without choosing
                // anything does not clear the grid.
                if (FormProductos.dtProdSel.Rows.Count > 0)
                {
                    // The returned table replaces dtProd. The dialog was given the old table and
                    // the ImportesProductos dictionary, so it can start from the current
                    // selection.
                    dtProd = FormProductos.dtProdSel;
                    // The view is rebuilt so the master check box works on the new table instead
                    // of the discarded one.
                    DVProd = new DataView(dtProd);
                    // Rebinding makes the grid show the new table; its ID and S columns are what
                    // the other handlers rely on.
                    DgvProductos.DataSource = dtProd;
                }                
            }
        }

        private void BtnGuardar_Click(object sender, EventArgs e)
        {

        }

        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// F3 opens the client search and F4 the contact search from anywhere in the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Both checks are independent ifs, but a single keyData value can only equal one of
            // the two keys.
            if (keyData == Keys.F3)
            {
                BuscarCliente();
            }
            if (keyData == Keys.F4)
            {
                BuscarContactos();
            }
            // The base result is returned even after F3 or F4 were handled. This override does not
            // itself report the key as consumed, so normal processing continues.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows a modal message box and disposes it when it closes.
        /// </summary>
        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (FrmMensaje Mensajes = new FrmMensaje())
            {
                Mensajes.lblTitulo.Text = Titulo;
                Mensajes.txtMensaje.Text = Mensaje;
                Mensajes.ShowDialog();
            }
        }

        /// <summary>
        /// Shows a yes/no dialog and returns its estatus flag after the dialog closes. The value is
        /// read before the using block disposes the form.
        /// </summary>
        private bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (FrmPregunta Pregunta = new FrmPregunta()) {

                Pregunta.lblTitulo.Text = Titulo;
                Pregunta.txtPregunta.Text = Mensaje;
                Pregunta.ShowDialog();
                return Pregunta.estatus;
            }
        }

        /// <summary>
        /// Accepts a new client only when the search returns a non-zero id that differs from the
        /// current one. Choosing the same client again, or cancelling with id 0, changes nothing,
        /// including the contact shown.
        /// </summary>
        private void BuscarCliente() 
        {
                
            // The search form is disposed at the end of the block, after its IdCliente and Datos
            // have been copied out.
            using (FrmBusquedaCliente BusquedaCli = new FrmBusquedaCliente()) {

                BusquedaCli.ShowDialog();
                // Example: the current id is 12. A result of 12 or 0 is ignored, while a result of
                // 15 replaces the client.
                if (BusquedaCli.IdCliente != 0 && BusquedaCli.IdCliente != this.IdCliente)
                {
                    // The id and the dictionary are replaced together, so Datos always describes
                    // IdCliente.
                    IdCliente = BusquedaCli.IdCliente;
                    Datos = BusquedaCli.Datos;

                    // Pintando Razon Social
                    this.LblRazonSocial.Text = this.Datos["RazonSocial"].ToString();
                    // Limpiar Datos de Contacto
                    this.LblContacto.Text = null;
                    // Contact details belong to the previous client, so they are blanked once a
                    // different client is accepted.
                    this.LblTel1.Text = string.Empty;
                    this.LblTel2.Text = string.Empty;
                    this.LblCorreo1.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Toggles between maximized and normal and swaps the button image to match. A minimized
        /// window matches neither branch and is left as it is.
        /// </summary>
        private void btnMaxMin_Click(object sender, EventArgs e)
        {
            // Maximizar o minimizar ventana
            if (WindowState == FormWindowState.Maximized)
            {
                // The image shown is the action the next click will perform: maximize.
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.btnMaxMin.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.maximizar;  //Poner Imagen
            }
            else if (WindowState == FormWindowState.Normal)
            {
                // After maximizing, the button shows the restore image.
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;  //Maximizar
                this.btnMaxMin.BackgroundImage = global::SISTEMA_DE_VENTAS.Properties.Resources.restaurar; //Poner Imagen
            }
        }

        /// <summary>
        /// Minimizes only. btnMaxMin is not touched, so its image still reflects the maximized or
        /// normal state.
        /// </summary>
        private void btnMinimizar_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// Same action as the F4 key.
        /// </summary>
        private void BtnBuscarContactoC_Click(object sender, EventArgs e)
        {
            BuscarContactos();
        }

        /// <summary>
        /// Opens the contact dialog for the current client. It then either loads the returned
        /// contact, or clears the labels if the contact being shown was deleted in that dialog.
        /// </summary>
        private void BuscarContactos() 
        {
            // Both a visible company name and a positive client id are required. Without them the
            // dialog has no client to list contacts for.
            if (!string.IsNullOrEmpty(this.LblRazonSocial.Text) && IdCliente > 0)
            {

                // The client id is passed as a string, matching the string ids the contact form
                // uses.
                using (FrmContactosC ContactosC = new FrmContactosC(IdCliente.ToString())) {

                    // Modal: IdContacto, Estatus, Datos and UltimoIdEliminado are read after the
                    // dialog closes.
                    ContactosC.ShowDialog();
                    // Si encontro algun contacto, se carga la información
                    if (!String.IsNullOrEmpty(ContactosC.IdContacto) && ContactosC.IdContacto != "0" && ContactosC.IdContacto != IdContacto && ContactosC.Estatus || ContactosC.IdContacto == this.IdContacto)
                    {
                        // The condition groups as (a new, non-zero id with Estatus true) OR (the
                        // same id as now). Because && binds tighter than ||, reselecting the
                        // current contact also reaches this branch, which reloads its possibly
                        // edited details.
                        IdContacto = ContactosC.IdContacto;
                        // The whole dictionary is replaced. Its keys Contacto, Telefono1,
                        // Telefono2 and Correo1 must be present, because the lines below index
                        // them directly.
                        DatosContactos = ContactosC.Datos;

                        // Pintando Contacto
                        this.LblContacto.Text = this.DatosContactos["Contacto"].ToString();
                        // Pintando Datos de Contacto
                        this.LblTel1.Text = this.DatosContactos["Telefono1"].ToString();
                        // The two phones and the first e-mail are written from the same
                        // dictionary.
                        this.LblTel2.Text = this.DatosContactos["Telefono2"].ToString();
                        // Only the first e-mail label is filled; LblCorreo2 is left as it is.
                        this.LblCorreo1.Text = this.DatosContactos["Correo1"].ToString();
                    }
                    // Bandera para limpiar el Label luego de eliminar el contacto
                    else if (ContactosC.UltimoIdEliminado == this.IdContacto)
                    {
                        // Reached when the contact currently shown was the last one deleted in the
                        // dialog. The labels are blanked so they no longer show a removed contact.
                        this.LblContacto.Text = null;
                        // The cleared fields are the same ones BuscarCliente blanks.
                        this.LblTel1.Text = string.Empty;
                        this.LblTel2.Text = string.Empty;
                        this.LblCorreo1.Text = string.Empty;
                    }
                }
            }
            else
            {
                // No client has been chosen, so the dialog is not opened.
                MostrarMensaje("Error", "Seleccione un cliente");
            }
        }

        /// <summary>
        /// Handles the space bar on the product grid. It marks the matching table rows by setting
        /// S.
        /// </summary>
        private void DgvProductos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any failure while converting IDs or writing S is reported through MostrarMensaje
            // rather than thrown.
            try
            {
                // Both the grid and the table must have rows before the flag is raised and the key
                // is handled.
                if (this.DgvProductos != null && this.DgvProductos.Rows.Count > 0 && this.dtProd != null && this.dtProd.Rows.Count > 0)
                {
                    // Raised for the duration of the update and lowered after it. The catch block
                    // does not lower it.
                    this.IsBackgroundRunning = true;

                    // Selección/Deselección con teclado (barra espaciadora)
                    if (e.KeyChar == ' ')
                    {
                        // Obtener IDs de todas las filas seleccionadas
                        var selectedIds = new HashSet<int>();
                        // IDs go into a HashSet, so duplicate selections collapse and each lookup
                        // below is a set membership test.
                        foreach (DataGridViewRow row in this.DgvProductos.SelectedRows)
                        {
                            // The ID cell is converted to int, and the same conversion is applied
                            // to the table's ID column, so the two sides compare as numbers.
                            selectedIds.Add(Convert.ToInt32(row.Cells["ID"].Value));
                        }

                        // Actualizar todas las filas seleccionadas en el DataTable
                        dtProd.AsEnumerable()
                            .Where(row => selectedIds.Contains(Convert.ToInt32(row["ID"])))
                            .ToList()
                            .ForEach(row => row["S"] = 1);
                    }

                    // Lowered only when the update finishes without an exception.
                    this.IsBackgroundRunning = false;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error Al Seleccionar.", "A ocurrido un error al seleccionar el registro:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes from dtProd every row whose ID matches a selected
        /// grid row.
        /// </summary>
        private void BtnQuitarProd_Click(object sender, EventArgs e)
        {
            // Errors are reported with the same message used by the key handler.
            try
            {
                // With no rows in the grid or table, the user is told there is nothing to delete
                // instead of being asked.
                if (this.DgvProductos != null && this.DgvProductos.Rows.Count > 0 && this.dtProd != null && this.dtProd.Rows.Count > 0)
                {
                    // Picks singular or plural: two or more selected rows give " registros", one
                    // or none give " registro".
                    string Mensaje = this.DgvProductos.SelectedRows.Count > 1 ? " registros" : " registro";
                    // De la pregunta de si se quiere eliminar
                    if (this.MostrarPregunta("Error", "¿Desea eliminar" + Mensaje + " seleccionado(s)?"))
                    {
                        // Activar la bandera de proceso en ejecución
                        this.IsBackgroundRunning = true;

                        // Obtener IDs de todas las filas seleccionadas
                        var selectedIds = new HashSet<int>();
                        // Row identity is the ID value, not the grid position. Every table row
                        // sharing a selected ID is removed, not only the highlighted one.
                        foreach (DataGridViewRow row in this.DgvProductos.SelectedRows)
                        {
                            // Same ID conversion as in DgvProductos_KeyPress.
                            selectedIds.Add(Convert.ToInt32(row.Cells["ID"].Value));
                        }

                        // Eliminar todos los registros seleccionados del DataTable
                        dtProd.AsEnumerable()
                            .Where(row => selectedIds.Contains(Convert.ToInt32(row["ID"])))
                            .ToList()
                            .ForEach(row => row.Delete());

                        // Aceptar cambios en el DataTable
                        dtProd.AcceptChanges();

                        // Recrear DataView
                        this.DVProd = new DataView(dtProd);

                        // Actualizar estado del checkbox
                        if (this.dtProd.Rows.Count < 1)
                        {
                            // Unchecking fires ChkDgv_CheckedChanged. That handler's Rows.Count
                            // check stops it from touching the now empty table.
                            this.ChkDgv.Checked = false;
                        }

                        // Cleared after the delete, the view rebuild and the check-box update have
                        // all run without error.
                        this.IsBackgroundRunning = false;
                    }
                }
                else
                {
                    MostrarMensaje("Error", "No hay registros para eliminar");
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error Al Seleccionar.", "A ocurrido un error al seleccionar el registro:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Sets S to 1 for every row when checked and to 0 when unchecked. Convert.ToInt32 turns
        /// true into 1 and false into 0.
        /// </summary>
        private void ChkDgv_CheckedChanged(object sender, EventArgs e)
        {

            // DVProd is null until products have been loaded. The row check skips an emptied
            // table, for example after BtnQuitarProd_Click unchecks this box.
            if (this.DVProd != null && this.dtProd.Rows.Count > 0)
            {
                //Se marcan o desmarcan todos los camos del dataview
                foreach (DataRowView iRow in this.DVProd) iRow["S"] = Convert.ToInt32(this.ChkDgv.Checked);
            }
        }

        /// <summary>
        /// Bound to the grid's DataBindingComplete event; its body does nothing.
        /// </summary>
        private void DgvProductos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes Total as the sum of SubTotal over the rows with S equal to 1, and shows it in
        /// lblCantST.
        /// </summary>
        private void CalcularTotal()
        {
            // The label must exist and have a window handle, because its update may have to be
            // marshalled with Invoke, which needs that handle.
            if (!this.lblCantST.IsDisposed && this.lblCantST.IsHandleCreated)
            {
                // With no rows, neither Total nor the label is reset. Both keep their previous
                // values.
                if (this.dtProd != null && this.dtProd.Rows.Count > 0)
                {
                    // Field<int> and Field<decimal> require S to be an int column and SubTotal a
                    // decimal column. Example: rows (S=1, 100.50), (S=0, 20) and (S=1, 49.50) give
                    // 150.00.
                    this.Total = this.dtProd.AsEnumerable()
                                .Where(row => Convert.ToInt32(row.Field<int>("S")) == 1)
                                .Sum(row => row.Field<decimal>("SubTotal"));

                    // When called from a non-UI thread, the label text is set through Invoke on
                    // the label's own thread.
                    if (this.lblCantST.InvokeRequired)
                    {
                        // Formatted with two decimals, so 150 is shown as "150.00".
                        this.lblCantST.Invoke(new MethodInvoker(() => this.lblCantST.Text = String.Format("{0:0.00}", this.Total)));
                    }
                    else
                    {
                        // Already on the UI thread, so the label is set directly.
                        this.lblCantST.Text = String.Format("{0:0.00}", this.Total);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer component container before the base MetroForm disposes the form's
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the components, and only when the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base class runs its own cleanup whether or not disposing is
            // true.
            base.Dispose(disposing);
        }
    }
}
