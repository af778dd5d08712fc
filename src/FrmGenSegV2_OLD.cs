/*
 * A borderless Metro form collects the data for a new follow-up record and saves it: a client, an
 * optional contact, an assigned user, a list of priced products, a probability, and a close date.
 * On load it fills the currency list, runs four loaders in parallel, and loads probabilities only
 * after they finish. IdCliente gates most actions, and dtProd, together with its view DVProd, is
 * the product table shown in DgvProductos and used for the subtotal. Saving checks the user,
 * client and product rows, inserts the record through GestionSeg, then sends the new ID with
 * dtProd in a second update call before clearing the form and loading the next folio.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EntidadesCompartidas;
using System.Threading.Tasks;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmGenSegV2 : MetroForm
    {
        /// <summary>
        /// While true, CalcularTotal does not recompute and leaves the subtotal label as it is.
        /// </summary>
        bool IsBackgroundRunning = false;

        DataTable dtCmb = new DataTable(), dtCamp = new DataTable();
        /// <summary>
        /// Holds the product rows bound to DgvProductos. It is replaced as a whole when
        /// FrmProductos returns at least one selected row.
        /// </summary>
        DataTable dtProd = new DataTable();
        /// <summary>
        /// A view over dtProd, created each time dtProd is replaced. ChkDgv_CheckedChanged writes
        /// through it and does nothing while it is null.
        /// </summary>
        DataView DVProd;
        /// <summary>
        /// Set by the constructor and by BtnAsignar_Click. A value of 0 makes BtnGuardar_Click
        /// refuse to save.
        /// </summary>
        int IdUsuario = 0;
        /// <summary>
        /// A value of 0 means no client is chosen. Adding products, searching contacts and saving
        /// all require a value above 0.
        /// </summary>
        int IdCliente = 0;
        /// <summary>
        /// Null until a contact is chosen in BuscarContactos. It is compared there with the ID the
        /// contacts dialog returns, including the text "NA".
        /// </summary>
        string IdContacto = null;
        /// <summary>
        /// The sum last computed by CalcularTotal over the checked product rows.
        /// </summary>
        public decimal Total = 0;
        /// <summary>
        /// Stays 0 or below until an insert succeeds. BtnGuardar_Click only inserts while it is 0
        /// or below, and then stores the returned ID here.
        /// </summary>
        int IdSeguimiento = 0;
        object ValorCeldaImporte = null;

        /// <summary>
        /// First receives the client dictionary from FrmBusquedaCliente. The save path later clears
        /// it and refills it with the record fields, so the client fields read at selection are not
        /// kept here after a save.
        /// </summary>
        Dictionary<string, object> Datos = new Dictionary<string, object>();
        /// <summary>
        /// Overwritten with the FrmProductos result every time that dialog closes, even when no
        /// rows were selected.
        /// </summary>
        Dictionary<string, object> DatosProductos = new Dictionary<string, object>();
        //variable para guardar importes (decimales) de los productos seleccionados
        public Dictionary<string, object> ImportesProductos = new Dictionary<string, object>();
        /// <summary>
        /// Filled from the contacts dialog. BuscarContactos reads the keys Contacto,
        /// TelefonoPrincipal, Celular and ExtensionUno from it.
        /// </summary>
        Dictionary<string, object> DatosContactos = new Dictionary<string, object>();
        /// <summary>
        /// Built only for the second save call, with the new record ID under "ID" and the product
        /// table under "dtProd".
        /// </summary>
        Dictionary<string, object> DatosSeguimiento = new Dictionary<string, object>();

        //variable para poder guardar los productos utilizados dentro de la tabla de traspbordes
        Dictionary<string, object> ProductosSel = new Dictionary<string, object>();

        public Dictionary<string, object> CantidadesProductos = new Dictionary<string, object> { };

        /// <summary>
        /// Supplies the currency list (BuscarDivisa and Divisas) and a message helper that takes
        /// this form as its owner.
        /// </summary>
        ClsMetodosGeneracionSeg MetodosGenSeg = new ClsMetodosGeneracionSeg();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel MoverVentana;
        private MetroFramework.Controls.MetroButton BtnGuardar;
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
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;
        private System.Windows.Forms.Panel PEtapas;
        private System.Windows.Forms.GroupBox GbpEtapas;
        private MetroFramework.Controls.MetroPanel PTEtapas;
        private System.Windows.Forms.Label LblEtapas;
        private MetroFramework.Controls.MetroButton btnMaxMin;
        private MetroFramework.Controls.MetroButton btnMinimizar;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label LblRazonSocial;
        private MetroFramework.Controls.MetroLabel LblTRazonSocial;
        private MetroFramework.Controls.MetroPanel PInfoContacto;
        private MetroFramework.Controls.MetroButton BtnBuscarCliente;
        private MetroFramework.Controls.MetroButton BtnAsignarUsu;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label LblPropietario;
        private MetroFramework.Controls.MetroLabel LblTPropietario;
        private System.Windows.Forms.Label LblInfoContacto;
        private MetroFramework.Controls.MetroButton BtnBuscarContactoC;
        private System.Windows.Forms.GroupBox GbpInfoContacto;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroButton BtnContactoCliente;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label LblCorreo;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label LblContacto;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label LblTel2;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label LblTel3;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label LblTel1;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label LblCodigoCliente;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label LblTel4;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroTabControl MTCSeguimiento;
        private MetroFramework.Controls.MetroTabPage MtpSeguimiento;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox CmbNomSeg;
        private MetroFramework.Controls.MetroComboBox CmbActAReal;
        private MetroFramework.Controls.MetroLabel LblTNombreSeg;
        private MetroFramework.Controls.MetroPanel PDatos;
        private System.Windows.Forms.Label LblNumSeg;
        private System.Windows.Forms.Label LblDatos;
        private MetroFramework.Controls.MetroLabel LblObservaciones;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox RtxObservaciones;
        private MetroFramework.Controls.MetroTabPage MtpOpciones;
        private MetroFramework.Controls.MetroLabel LblFCliente;
        private MetroFramework.Controls.MetroPanel PDatosExtra;
        private System.Windows.Forms.Label label3;
        private MetroFramework.Controls.MetroLabel LblSignoPorc;
        /// <summary>
        /// Holds the custom probability. It is editable only while ChkProb is checked, and
        /// otherwise mirrors CmbProb's text.
        /// </summary>
        private System.Windows.Forms.NumericUpDown BUDProb;
        private MetroFramework.Controls.MetroComboBox CmbFCliente;
        private MetroFramework.Controls.MetroLabel LblCamp;
        private MetroFramework.Controls.MetroLabel LblFechaCierre;
        private MetroFramework.Controls.MetroComboBox CmbProb;
        private System.Windows.Forms.CheckBox ChkProb;
        private MetroFramework.Controls.MetroDateTime DtpFechaCierre;
        private MetroFramework.Controls.MetroComboBox CmbCamp;
        private MetroFramework.Controls.MetroLabel LblProb;
        private MetroFramework.Controls.MetroTabPage MtpDetalles;
        private System.Windows.Forms.CheckBox ChkDgv;
        private System.Windows.Forms.DataGridView DgvProductos;
        private System.Windows.Forms.Panel pnlTotales;
        private System.Windows.Forms.Panel plSubTotal;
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
        private MetroFramework.Controls.MetroPanel PDetalles;
        private MetroFramework.Controls.MetroButton BtnAgregarProducto;
        private MetroFramework.Controls.MetroButton BtnQuitarProd;
        private System.Windows.Forms.Label LblDetallesSeg;
        private MetroFramework.Controls.MetroTabPage MtpCorreo;
        private System.Windows.Forms.Label LblConcepto;
        private MetroFramework.Controls.MetroComboBox CmbConcepto;
        private System.Windows.Forms.Label LblMoneda;
        private MetroFramework.Controls.MetroComboBox CmbMoneda;
        /// <summary>
        /// Values in this column convert to 1 for included rows. Both the total and the price check
        /// on save test for exactly 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDSeguimientoCita;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomProd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Precio;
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
        /// These two Win32 imports let MoverVentana_MouseDown drag the borderless form.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// The parameter has the same name as the field, so the field must be written through this.
        /// </summary>
        public FrmGenSegV2(int IdUsuario)
        {
            InitializeComponent();
            this.IdUsuario = Convert.ToInt32(IdUsuario);
        }

        async private void FrmGeneracionSeg_Load(object sender, EventArgs e)
        {
            // The loop below reads indexes 0 through 5, so BuscarDivisa must leave at least six
            // entries in Divisas. SelectedIndex 5 then selects the sixth one.
            MetodosGenSeg.BuscarDivisa();

            for (int i = 0; i < 6; i++)
            {
                CmbMoneda.Items.Insert(i, MetodosGenSeg.Divisas[i]);
            }
            CmbMoneda.SelectedIndex = 5;

           // The four loaders run at the same time on thread-pool threads. Awaiting all of them
           // before CargarProbabilidades means probabilities load only after names, activities,
           // folio and campaigns are done.
           var  task1 = Task.Run(async () => await CargarNombreSeg());                        
           var task2 = Task.Run(async () => await CargarActARealizar());            
           var task3 = Task.Run(async () => await CargarNumeroSeg());         
           var task4 = Task.Run(async () => await CargarCampania());           

            await Task.WhenAll(task1, task2, task3, task4);

            await CargarProbabilidades();

            // The currency handler is called directly once loading finishes, with a null sender
            // and null event arguments.
            CmbMoneda_SelectedIndexChanged(null, null);
        }

        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse capture is released from the panel first. The form then receives WM_SYSCOMMAND
            // (0x112) with the move-by-caption command, so dragging the panel moves the whole
            // window.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Computes the next folio on a thread-pool thread and writes it to LblNumSeg. It returns
        /// true only when the folio table has a row for this system, and otherwise leaves the label
        /// unchanged and returns false.
        /// </summary>
        async Task<bool> CargarNumeroSeg()
        {
            bool estatus = false;
            await Task.Run(() =>
            {
                // get folio de la tabla folios
                Financiero.FolioV1.SelPorSistema(ENUM_SISTEMA_FOLIO.SEGUIMIENTO, out DataTable dt);
                if (dt.Rows.Count > 0)
                {
                    // Example: an ultimofolio of "41" gives 42, which is padded to five digits as
                    // "00042".
                    string nn = dt.Rows[0]["ultimofolio"].ToString().Trim();
                    int nnn = Convert.ToInt32(nn) + 1;
                    string numSeg = (nnn.ToString()).PadLeft(5, '0');
                    LblNumSeg.Text = numSeg;
                    
                    // revisa si hay registros en la tabla de folios editados
                    var FoliosEd = Financiero.FolioV1.GetFolios(ENUM_SISTEMA_FOLIO.SEGUIMIENTO);

                    // When edited folios exist, the first entry's Incremento is added to the next
                    // number and the sum is written unpadded. With 42 and an increment of 3 the
                    // label shows "45".
                    if (FoliosEd.Count > 0)
                    {
                        // extrae el valor (en este caso solo se espera 1)
                        var FolioGetT = nnn + FoliosEd[0].Incremento;

                        // se asigna el folio
                        LblNumSeg.Text = FolioGetT.ToString();
                        estatus = true;
                        // This return only leaves the lambda. The method still returns estatus,
                        // which is true here.
                        return;
                    }
                    estatus = true;
                }
            });
            return estatus;
        }

        #region UI Events
        /// <summary>
        /// Opens the user search modally. The owner label and IdUsuario change only when the dialog
        /// reports Estado as true.
        /// </summary>
        private void BtnAsignar_Click(object sender, EventArgs e)
        {
            FrmBusquedaUsuarios FrmBUsu = new FrmBusquedaUsuarios();
            FrmBUsu.ShowDialog();
            if (FrmBUsu.Estado)
            {
                LblPropietario.Text = FrmBUsu.NomUsu;
                IdUsuario = FrmBUsu.IdUsuario;
            }
        }

        private void BtnBuscarCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }
        #endregion

        #region Visualizar Campos Seguimiento
        /// <summary>
        /// Copies the chosen option's text into BUDProb as a decimal. The text must parse as a
        /// number and lie within BUDProb's minimum and maximum, or the conversion or the assignment
        /// throws.
        /// </summary>
        private void CmbProb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            BUDProb.Value = Convert.ToDecimal(CmbProb.Text);
        }
        /// <summary>
        /// Checking the box unlocks BUDProb for a custom value. Unchecking it resets BUDProb to the
        /// combo's value.
        /// </summary>
        private void ChkProb_CheckedChanged(object sender, EventArgs e)
        {
            BUDProb.ReadOnly = ChkProb.Checked ? false : true;
            if (!ChkProb.Checked)
            {
                BUDProb.Value = Convert.ToDecimal(CmbProb.Text);
            }
        }
        #endregion        

        #region DGV Mostrar Productos
        /// <summary>
        /// Requires a client. It passes the current table and amounts to FrmProductos and takes
        /// back that dialog's selection. Any exception is caught and only its message is read.
        /// </summary>
        private void BtnAgregarProducto_Click(object sender, EventArgs e)
        {
            try
            {
                if (IdCliente > 0)
                {
                    // Example: with ChkProb checked and BUDProb at 35 the title is "Otro 35 %".
                    // Unchecked with the combo showing "50" it is "50 %". Unchecked with an empty
                    // combo it falls back to "Otro" plus BUDProb's value.
                    string titulo = ChkProb.Checked ? $"Otro {BUDProb.Value} %" : string.IsNullOrEmpty(CmbProb.Text) ? $"Otro {BUDProb.Value} %" : CmbProb.Text + " %";

                    using (FrmProductos FrmProd = new FrmProductos(titulo, IdCliente, dtProd, ImportesProductos))
                    {
                        FrmProd.ShowDialog();

                        DatosProductos = FrmProd.DatosProductos;

                        // When the dialog returns no rows, the previous table, view and grid are
                        // kept.
                        if (FrmProd.dtProdSel.Rows.Count > 0)
                        {
                            dtProd = FrmProd.dtProdSel;
                            DVProd = new DataView(dtProd);
                            // Quantities are refreshed before binding. Setting DataSource raises
                            // DataBindingComplete, which recalculates the subtotal.
                            ActualizarColumnaCantidades();
                            DgvProductos.DataSource = dtProd;
                            DgvProductos.ClearSelection();
                        }
                    }
                }
                else
                {
                    MostrarMensaje("Atención", "Debe seleccionar un cliente");
                }
            }
            catch (Exception Ex)
            {
                var err = Ex.Message;
            }
        }
        #endregion

        #region Guardar
        /// <summary>
        /// Checks run in this order: assigned user, client, catalog reload, checked-row prices,
        /// non-empty product table, and only then the insert.
        /// </summary>
        async private void BtnGuardar_Click(object sender, EventArgs e)
        {
            DgvProductos.ClearSelection();
            if (IdUsuario == 0)
            {
                MostrarMensaje("Atención", "Debe seleccionar un asignado a");
                return;
            }

            if (IdCliente > 0)
            {
                //BUSCAR - get probabilidades desde la base de datos
                DataTable dt = GestionSeg.SelCatalogo(6, "");
                // The combo is rebound to catalog 6. The previously selected value is put back
                // afterwards, because replacing DataSource changes the selection.
                object probElegida = CmbProb.SelectedValue;
                CmbProb.DataSource = dt;
                CmbProb.DisplayMember = "descripcion";
                CmbProb.ValueMember = "ID";
                if (probElegida != null)
                    CmbProb.SelectedValue = probElegida;

                for (int i = 0; i < DgvProductos.Rows.Count; i++)
                {
                    // The save stops at the first checked grid row (Chec converts to 1; a bool
                    // true converts to 1) whose precioUnitarioPesos is not a number above 0.
                    if (Convert.ToInt32(DgvProductos.Rows[i].Cells["Chec"].Value) == 1
                        && !(decimal.TryParse(Convert.ToString(DgvProductos.Rows[i].Cells["precioUnitarioPesos"].Value), out decimal importe) && importe > 0))
                    {
                        MostrarMensaje("Importe", "Todos los productos deben de tener un importe mayor a 0 o estar desmarcados");
                        return;
                    }
                }

                if (IdCliente > 0)
                {
                    // && binds before ||, so the save stops when the table is empty, or when its
                    // single row has an ID of 0 or less.
                    if (dtProd.Rows.Count == 0 || dtProd.Rows.Count == 1 && Convert.ToInt32(dtProd.Rows[0]["ID"]) <= 0)
                    {
                        MetodosGenSeg.MostrarMensaje("Atención", "No se han agregados productos", this);
                        return;
                    }

                    if (IdCliente != 0)
                    {
                        // SET
                        Datos.Clear();
                        Datos.Add("nomseg", CmbNomSeg.Text);
                        Datos.Add("actividadrealizar", CmbActAReal.Text);
                        Datos.Add("folio", LblNumSeg.Text);
                        Datos.Add("observaciones", RtxObservaciones.Text);

                        // With ChkProb checked, "probabilidad" is empty and "otroProb" holds
                        // BUDProb rounded to an integer (33.6 becomes 34). Unchecked, "75 %" is
                        // sent as "75" and "otroProb" is 0.
                        string t = ChkProb.Checked ? "" : CmbProb.Text;
                        Datos.Add("probabilidad", t.Replace(" %", ""));
                        Datos.Add("otroProb", ChkProb.Checked ? Convert.ToInt32(BUDProb.Value) : 0);
                        // The close date text is sent under both the close-date key and the
                        // due-date key.
                        Datos.Add("fechacierre", DtpFechaCierre.Text);
                        Datos.Add("fechavencimiento", DtpFechaCierre.Text);
                        Datos.Add("usuario", LblPropietario.Text);
                        Datos.Add("idUsuario", IdUsuario);
                        // When a contact's labels have been cleared, a null contact is sent even
                        // if IdContacto still holds an earlier value.
                        Datos.Add("idContacto", string.IsNullOrEmpty(LblContacto.Text) ? null : IdContacto);
                        Datos.Add("fuente", CmbFCliente.Text);
                        Datos.Add("campania", CmbCamp.Text);

                        // insertar
                        if (IdSeguimiento <= 0)
                        {
                            // Passed by reference and replaced with the new record ID when the
                            // insert succeeds.
                            var ID = -1;
                            var res = GestionSeg.InsSeguimientoContacto(Datos, ref ID);
                            if (res.Key)
                            {
                                DatosSeguimiento.Clear();
                                DatosSeguimiento.Add("ID", ID);
                                // actualizar
                                IdSeguimiento = Convert.ToInt32(ID);
                                // actualizar
                                DatosSeguimiento.Add("dtProd", dtProd);
                                // The second call receives the same dtProd object that is emptied
                                // on the next line, so the clearing must stay after it.
                                res = GestionSeg.ActualizarSeguimientoContacto(DatosSeguimiento);
                                // The products and form are cleared before the update result is
                                // checked, so this also happens when the update fails.
                                dtProd.Rows.Clear();
                                Limpiar();
                                if (res.Key)
                                {
                                    // If LblNumSeg is empty, the null in the interpolation becomes
                                    // empty text and the message has no folio part.
                                    MostrarMensaje("Atención", $"Se ha registrado el seguimiento {(LblNumSeg.Text.Length > 0 ? "con el Folio: " + LblNumSeg.Text : null)}");
                                    Limpiar();
                                    // Loads the next folio so the form is ready for another
                                    // record.
                                    await CargarNumeroSeg();
                                }
                                else
                                {
                                    MostrarMensaje("Atención", "Error al guardar seguimiento");
                                }
                            }
                            else
                            {
                                MostrarMensaje("Atención", "Error al guardar seguimiento");
                            }
                        }
                    }
                }
            }
            else
            {
                MostrarMensaje("Atención", "Debe seleccionar un cliente");
                return;
            }
        }
        #endregion

        private void BtnCancelar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F3 opens the client search and F4 opens the client info. The base call still runs for
        /// every key, so normal key handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                BuscarCliente();
            }
            if (keyData == Keys.F4)
            {
                InfoCliente();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows a modal message box and returns after it is closed.
        /// </summary>
        void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (Mensajes.FrmMensaje FrmMsg = new Mensajes.FrmMensaje())
            {
                FrmMsg.lblTitulo.Text = Titulo;
                FrmMsg.txtMensaje.Text = Mensaje;
                FrmMsg.ShowDialog();
            }
        }

        /// <summary>
        /// Shows a modal question and returns the dialog's estatus once it closes.
        /// </summary>
        bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (Mensajes.FrmPregunta Pregunta = new Mensajes.FrmPregunta())
            {
                Pregunta.lblTitulo.Text = Titulo;
                Pregunta.txtPregunta.Text = Mensaje;
                Pregunta.ShowDialog();
                return Pregunta.estatus;
            }
        }

        #region Buscar Cliente
        /// <summary>
        /// Changes the client only when the dialog reports Cierre and returns a different non-zero
        /// ID. The info dialog then opens for IdCliente whenever Cierre is true, including when the
        /// same client was chosen again.
        /// </summary>
        private void BuscarCliente()
        {
            using (FrmBusquedaCliente FrmCliente = new FrmBusquedaCliente())
            {
                FrmCliente.ShowDialog();
                if (FrmCliente.Cierre)
                {
                    if (FrmCliente.IdCliente != 0 && FrmCliente.IdCliente != IdCliente)
                    {
                        IdCliente = FrmCliente.IdCliente;
                        Datos = FrmCliente.Datos;
                        LblRazonSocial.Text = Datos["RazonSocial"].ToString();
                        LblCodigoCliente.Text = Datos["Codigo"].ToString();
                        // Clearing the contact label makes the save send a null contact.
                        // IdContacto itself is not reset here.
                        LblContacto.Text = null;
                        LblTel1.Text = string.Empty;
                        LblTel2.Text = string.Empty;
                        LblTel3.Text = string.Empty;
                        LblTel4.Text = string.Empty;
                        LblCorreo.Text = string.Empty;
                        BtnContactoCliente.Visible = true;
                    }
                    using (FrmInfoCliente FrmInfCli = new FrmInfoCliente($"{IdCliente}"))
                    {
                        FrmInfCli.ShowDialog();
                    }
                }
            }
        }
        #endregion
        #region Ventana

        /// <summary>
        /// Switches between maximized and normal and swaps the button image to match. A minimized
        /// window is left as it is.
        /// </summary>
        private void btnMaxMin_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                btnMaxMin.BackgroundImage = Properties.Resources.maximizar;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
                btnMaxMin.BackgroundImage = Properties.Resources.restaurar;
            }
        }

        private void btnMinimizar_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion
        #region Ellipsis contacto
        private void BtnBuscarContactoC_Click(object sender, EventArgs e)
        {
            SELECT_ContactoCliente();
        }

        /// <summary>
        /// Needs both a client name and a client ID above 0. Otherwise it only shows a message.
        /// </summary>
        private void BuscarContactos()
        {
            if (!string.IsNullOrEmpty(LblRazonSocial.Text) && IdCliente > 0)
            {
                using (FrmContactosC FrmContC = new FrmContactosC($"{IdCliente}"))
                {
                    FrmContC.ShowDialog();
                    // Example: with the current contact "7", a returned "9" with Estatus true
                    // replaces it, a returned "7" refreshes the labels whatever Estatus is, and
                    // "NA" or an empty ID changes nothing.
                    if ((!string.IsNullOrEmpty(FrmContC.IdContacto) && FrmContC.IdContacto != "NA" && FrmContC.IdContacto != IdContacto && FrmContC.Estatus) || FrmContC.IdContacto == IdContacto)
                    {
                        IdContacto = FrmContC.IdContacto;
                        DatosContactos = FrmContC.Datos;
                        LblContacto.Text = DatosContactos["Contacto"].ToString();
                        LblTel1.Text = DatosContactos["TelefonoPrincipal"].ToString();
                        LblTel2.Text = DatosContactos["Celular"].ToString();
                        LblTel3.Text = DatosContactos["ExtensionUno"].ToString();
                        return;
                    }
                    // If the dialog deleted the contact currently shown, its name and three phone
                    // labels are cleared. LblTel4 and LblCorreo are not touched here.
                    if (FrmContC.UltimoIdEliminado == IdContacto)
                    {
                        LblContacto.Text = null;
                        LblTel1.Text = string.Empty;
                        LblTel2.Text = string.Empty;
                        LblTel3.Text = string.Empty;
                    }
                }
            }
            else
            {
                MostrarMensaje("Atención", "Debe seleccionar un cliente");
            }
        }
        #endregion

        #region Quitar Productos
        private void BtnQuitarProd_Click(object sender, EventArgs e)
        {
            QuitarProductos();
        }
        /// <summary>
        /// Writes 1 or 0 into Chec on every row reachable through the view. This matches the test
        /// for 1 used by the total and by the save check.
        /// </summary>
        private void ChkDgv_CheckedChanged(object sender, EventArgs e)
        {
            if (DVProd != null && dtProd.Rows.Count > 0)
            {
                foreach (DataRowView dr in DVProd)
                {
                    dr["Chec"] = Convert.ToInt32(ChkDgv.Checked);
                }
            }
        }

        #endregion

        #region Calcular Totales
        /// <summary>
        /// Runs after every rebind of the grid, so replacing dtProd always refreshes the subtotal.
        /// </summary>
        private void DgvProductos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            CalcularTotal();
        }

        private void CalcularTotal()
        {
            try
            {
                // Skips the work when the label is gone or has no handle yet, or while a
                // background task is flagged as running.
                if (!lblCantST.IsDisposed && lblCantST.IsHandleCreated && !IsBackgroundRunning)
                {
                    if (dtProd != null && dtProd.Rows.Count > 0)
                    {
                        // Only rows whose Chec converts to 1 are summed, each as its unit price
                        // precioUnitarioPesos times its cantidad: two checked rows of 2 at 100.00
                        // and 1 at 250.50 give "$ 450.50". Field<decimal> throws if that column is
                        // DBNull or not decimal, and the catch below leaves the label unchanged.
                        Total = dtProd.AsEnumerable()
                                      .Where(r => Convert.ToInt32(r.Field<object>("Chec")) == 1)
                                      .Sum(r => r.Field<decimal>("precioUnitarioPesos") * Convert.ToDecimal(r["cantidad"]));
                        // The label is written through Invoke when called off the UI thread, and
                        // directly otherwise.
                        if (lblCantST.InvokeRequired)
                        {
                            lblCantST.Invoke(new MethodInvoker(() => lblCantST.Text = $"$ {Total:N2}"));
                        }
                        else
                        {
                            lblCantST.Text = $"$ {Total:N2}";
                        }
                        return;
                    }
                    // A null or empty table resets the label to "$ 0.00", and the text is only
                    // written when it differs.
                    if (lblCantST.Text != "$ 0.00") lblCantST.Text = "$ 0.00";
                }
            }
            catch (Exception x)
            {
                string b = x.Message;
            }
        }
        #endregion
        /// <summary>
        /// Does the same as pressing F4.
        /// </summary>
        private void BtnContactoCliente_Click(object sender, EventArgs e)
        {
            InfoCliente();
        }
    }
}
