/*
 * Windows form for managing users and their permissions. On load it fills the CRM concept
 * captions, locks the edit controls, loads the user grid, binds the area combo to the areas table
 * and reads three display flags. Double-clicking a grid row copies its cells into text boxes,
 * checkboxes and private id fields, loads that user's permissions and switches the menu to view
 * mode. The Nuevo menu item clears and unlocks the controls, records the mode in accion and
 * disables the grid. The area combo must be loaded before a double-click, or the area cannot be
 * selected.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using MySql.Data.MySqlClient;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Configuracion.Busqueda;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

#pragma warning disable IDE1006 // Estilos de nombres
namespace SISTEMA_DE_VENTAS.Configuracion
{
    public partial class FrmConfigUsuario : MetroForm
    {
        /// <summary>
        /// Created in the Load handler, so it is null until the form has loaded; the area combo is
        /// filled through it.
        /// </summary>
        private ClsMetodos metodos;
        bool error;
        FrmBuscarAgente ventanaBAgente;
        FrmBuscarAlmacen ventanaBAlmacen;
        /// <summary>
        /// Ids of the selected row's agent and warehouse, copied from the grid on double-click;
        /// they start as empty strings.
        /// </summary>
        string IDAgente, IDAlmacen;
        /// <summary>
        /// IDUsuario is the key of the row loaded from the grid (cell 0), while accion holds the
        /// mode set by the menu handlers.
        /// </summary>
        string IDUsuario, accion;
        /// <summary>
        /// idUsuario (lower-case i) is the value passed to the constructor and is a different field
        /// from IDUsuario; the codigo fields and IDEmpleadoServicio are also filled from the grid
        /// on double-click.
        /// </summary>
        string idUsuario, codigoAgenteComercial, codigoAlmacen, codigoAgenteTVComercial, IDEmpleadoServicio;
        /// <summary>
        /// Set from the constructor's AdminCRM argument.
        /// </summary>
        public bool CRMAdmin;
        public bool CambioCRMA;

        private IContainer components = null;
        private PictureBox pbLogo;
        private MetroLabel metroLabel2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiCancelar;
        private ToolStripMenuItem tsmiNuevo;
        private ToolStripMenuItem tsmiEliminar;
        private ToolStripMenuItem tsmiEditar;
        private ToolStripMenuItem tsmiGuardar;
        private Panel panel4;
        private MetroButton btnCerrar;
        private MetroTabControl metroTabControl1;
        private MetroTabPage mtpDatos;
        private MetroGrid dgvUsuarios;
        private Panel panel2;
        private Label label8;
        private Label label4;
        private Label label5;
        private Panel panel3;
        private Label label11;
        private Label label6;
        private CheckBox chkSupervisor;
        private ComboBox cbArea;
        private MetroButton btnBuscarUsuarioServicio;
        private Label label2;
        private TextBox txtAlmacen;
        private TextBox txtNombre;
        private Panel panel1;
        private Label label10;
        private TextBox txtAgenteTV;
        private Label label1;
        private Label label7;
        private TextBox txtUsuario;
        private MetroButton btnBuscarAgenteComercial;
        private MetroButton btnBuscarAlmacenComercial;
        private TextBox txtNombreAgenteComercial;
        private Label label9;
        private TextBox txtEmpleadoServicio;
        private TextBox txtPass;
        private Label label3;
        private MetroButton btnBuscarAgenteTV;
        private MetroTabPage mtpPermisos;
        private MetroCheckBox chkbSop_SoporteCitas;
        private MetroCheckBox chkbSoporte;
        private MetroCheckBox chkbSop_Recepcion;
        private MetroCheckBox chkbMark_Clientes;
        private MetroCheckBox chkbCatalogos;
        private MetroCheckBox chkbMark_Citas;
        private MetroCheckBox chkbLogFacturacion;
        private MetroCheckBox chkbMark_Contratos;
        private MetroCheckBox chkbLogistica;
        private MetroCheckBox chkbMark_TeamViewer;
        private MetroCheckBox chkbConfigUsuarios;
        private MetroCheckBox chkbMark_Cotizaciones;
        private MetroCheckBox chkbCatClientes;
        private MetroCheckBox chkbMark_Pedidos;
        private MetroCheckBox chkbConfigAcceso;
        private MetroCheckBox chkbMark_Facturas;
        private MetroCheckBox chkbConfig;
        private MetroCheckBox chkbMarketing;
        private MetroCheckBox chkbCatContratos;
        private MetroCheckBox chkbConfigOtras;
        private MetroCheckBox chkbLogMarketing;
        private MetroCheckBox chkbConfigLicencia;
        private MetroCheckBox chkbConfigFacturacion;
        private MetroCheckBox chkbCatEstatusCitas;
        private MetroCheckBox chkbCatClasificacionContratos;
        private MetroCheckBox chkbCatClasificacionCitas;
        private MetroCheckBox chkbUtilerias;
        private MetroCheckBox chkbUtiBitacoras;
        private MetroCheckBox chkbUtiLiberacionContratos;
        private MetroTabPage mtpPermisosEspeciales;
        private MetroCheckBox chkbVisualizarSoloClientesAgente;
        private MetroCheckBox chkbVisualizarSoloDocumentosAgente;
        private MetroCheckBox chkbConsultasMarketing;
        private MetroCheckBox chkbMark_Remisiones;
        private MetroTabPage mtpCRM;
        private MetroCheckBox ChkCRMVisDocsAgente;
        private MetroCheckBox ChkCRMTipoUsuario;
        private MetroPanel PCRMConceptos;
        private Label LblCRMConceptos;
        private MetroCheckBox ChkCRMConcepto2;
        private MetroCheckBox ChkCRMConcepto3;
        private MetroCheckBox ChkCRMConcepto4;
        private MetroCheckBox ChkCRMConcepto1;
        private MetroCheckBox ChkCRMConceptos;
        /// <summary>
        /// The double-click handler reads cells by numeric index rather than by column name, so
        /// reordering or inserting grid columns changes which value lands in each field.
        /// </summary>
        private DataGridViewTextBoxColumn colIDUsuario;
        private DataGridViewTextBoxColumn colNombre;
        private DataGridViewTextBoxColumn colUsuario;
        private DataGridViewTextBoxColumn colPass;
        private DataGridViewTextBoxColumn colIDAgente;
        private DataGridViewTextBoxColumn colCodigoAgente;
        private DataGridViewTextBoxColumn colNombreA;
        private DataGridViewTextBoxColumn colSuperv;
        private DataGridViewTextBoxColumn colAgenteTV;
        private DataGridViewTextBoxColumn colIDArea;
        private DataGridViewTextBoxColumn colIDempleadoServicio;
        private DataGridViewTextBoxColumn colEmpleadoServicio;
        private DataGridViewTextBoxColumn colidalmacen;
        private DataGridViewTextBoxColumn colcodigoalmacen;
        private DataGridViewTextBoxColumn colnombreAlmacen;
        private DataGridViewTextBoxColumn AdminCRM;
        private DataGridViewTextBoxColumn Concepto1;
        private DataGridViewTextBoxColumn Concepto2;
        private DataGridViewTextBoxColumn Concepto3;
        private DataGridViewTextBoxColumn Concepto4;

        /// <summary>
        /// Every string field is reset to "" and both flags to false before InitializeComponent.
        /// Only then are idUsuario and CRMAdmin taken from the arguments. Inside this constructor
        /// the name AdminCRM refers to the bool parameter, which hides the grid column field of the
        /// same name.
        /// </summary>
        public FrmConfigUsuario(string idUsuario, bool AdminCRM)
        {
            error = false;
            IDAgente = "";
            IDAlmacen = "";
            IDUsuario = "";
            accion = "";
            this.idUsuario = "";
            codigoAgenteComercial = "";
            codigoAlmacen = "";
            codigoAgenteTVComercial = "";
            IDEmpleadoServicio = "";
            CRMAdmin = false;
            CambioCRMA = false;
            InitializeComponent();
            this.idUsuario = idUsuario;
            this.CRMAdmin = AdminCRM;
        }

        /// <summary>
        /// Both this handler and CargarNombreConceptos are async void. The concept query is
        /// therefore started without being awaited, and its result may arrive after the steps below
        /// have already run.
        /// </summary>
        private async void FrmConfigUsuario_Load(object sender, EventArgs e)
        {
            CargarNombreConceptos();
            metodos = new ClsMetodos();
            // Keeps the edit controls disabled until an action such as Nuevo enables them.
            EstatusComponentes(false);
            /*Consultar registros*/

            CargarUsuarios();

            /*Fin de la consulta de registro*/

            /*Dar formato*/
            ((DataGridViewTextBoxColumn)dgvUsuarios.Columns[0]).FillWeight = 10;
            /*Fin del formto*/

            DataTable dt = new DataTable();
            // Clears any previous binding before CargaCombo binds the new table. "nombre" is shown
            // and "idArea" is the value that the double-click later matches through SelectedValue.
            cbArea.DataSource = null;
            await metodos.CargaCombo("SELECT idArea,nombre FROM areas", "nombre", "idArea", ref dt, cbArea);
            /*Cargar indicadores de visualizacion*/
            NHibernate Nhibernate = new NHibernate();
            // Runs the "UsersIndicatorsRead" read with no parameters. A nonzero RowAffected2 means
            // a row came back, and its three columns are copied into the checkboxes; with zero
            // rows the checkboxes keep their designer state.
            await Nhibernate.LetNhibernate("UsersIndicatorsRead", "Read", null);
            if (Nhibernate.RowAffected2 != 0)
            {
                chkbVisualizarSoloDocumentosAgente.Checked = Convert.ToBoolean(Nhibernate.ResNhibernate["OnlyShowMyDocuments"]);
                chkbVisualizarSoloClientesAgente.Checked = Convert.ToBoolean(Nhibernate.ResNhibernate["OnlyShowCustomersQuotations"]);
                chkbConsultasMarketing.Checked = Convert.ToBoolean(Nhibernate.ResNhibernate["OnlyShowMyInquiries"]);
            }
            // Runs whether or not a row was returned, so the connection is released on both paths.
            Nhibernate.CerrarConexionSiEstaConcted();
        }

        /// <summary>
        /// Reads the four concept descriptions and uses them as checkbox captions. It then unchecks
        /// the "all concepts" box and the four concept boxes, so the form opens with no concept
        /// selected.
        /// </summary>
        private async void CargarNombreConceptos()
        {
            NHibernate Nhibernate = new NHibernate();
            // The IdUser parameter comes from CadenasProtegidas with a fixed key, not from this
            // form's idUsuario field.
            Nhibernate.AddValue("IdUser", CadenasProtegidas.Obtener(156186));
            await Nhibernate.LetNhibernate("CRM_PConcepto_Consulta", "Read", null);
            if (Nhibernate.RowAffected2 != 0)
            {
                ChkCRMConcepto1.Text = Nhibernate.ResNhibernate["DescConcepto1"].ToString();
                ChkCRMConcepto2.Text = Nhibernate.ResNhibernate["DescConcepto2"].ToString();
                ChkCRMConcepto3.Text = Nhibernate.ResNhibernate["DescConcepto3"].ToString();
                ChkCRMConcepto4.Text = Nhibernate.ResNhibernate["DescConcepto4"].ToString();
            }
            ChkCRMConceptos.Checked = false;
            ChkCRMConcepto1.Checked = false;
            ChkCRMConcepto2.Checked = false;
            ChkCRMConcepto3.Checked = false;
            ChkCRMConcepto4.Checked = false;
            Nhibernate.CerrarConexionSiEstaConcted();
        }

        /// <summary>
        /// The guard only checks that the grid has rows. Every read uses the row of the first
        /// selected cell instead of e.RowIndex.
        /// </summary>
        private void dgvUsuarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvUsuarios.Rows.Count > 0)
            {
                // ToString on a DBNull cell gives "", so an empty database value leaves the
                // matching text box or field empty.
                IDUsuario = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[0].Value.ToString().Trim();
                txtNombre.Text = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[1].Value.ToString().Trim();
                txtUsuario.Text = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[2].Value.ToString().Trim();
                txtPass.Text = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[3].Value.ToString().Trim();
                IDAgente = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[4].Value.ToString().Trim();
                codigoAgenteComercial = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[5].Value.ToString().Trim();
                txtNombreAgenteComercial.Text = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[6].Value.ToString().Trim();
                // The raw cell object is assigned. The combo selects an item only if this value
                // equals one of the idArea values bound at load.
                cbArea.SelectedValue = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[9].Value;
                IDEmpleadoServicio = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[10].Value.ToString();
                txtEmpleadoServicio.Text = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[11].Value.ToString();
                IDAlmacen = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[12].Value.ToString();
                codigoAlmacen = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[13].Value.ToString();
                txtAlmacen.Text = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[14].Value.ToString();

                // The cell text is parsed as a string, so it must read "True" or "False" in any
                // case; other text such as "1" throws FormatException.
                chkSupervisor.Checked = Convert.ToBoolean(dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[7].Value.ToString().Trim());

                txtAgenteTV.Text = dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[8].Value.ToString().Trim();

                /*Datos CRM*/
                ChkCRMTipoUsuario.Checked = Convert.ToBoolean(dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[16].Value);
                // Unlike the supervisor cell, cells 17 to 20 are converted as objects. A nonzero
                // number gives true, and DBNull throws InvalidCastException.
                var Concepto_1 = Convert.ToBoolean(dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[17].Value);
                var Concepto_2 = Convert.ToBoolean(dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[18].Value);
                var Concepto_3 = Convert.ToBoolean(dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[19].Value);
                var Concepto_4 = Convert.ToBoolean(dgvUsuarios.Rows[dgvUsuarios.SelectedCells[0].RowIndex].Cells[20].Value);
                // The "all concepts" box is set only when all four flags are true. If any one is
                // false, this line leaves that box as it already was.
                if (Concepto_1 && Concepto_2 && Concepto_3 && Concepto_4)
                    ChkCRMConceptos.Checked = true;
                ChkCRMConcepto1.Checked = Concepto_1;
                ChkCRMConcepto2.Checked = Concepto_2;
                ChkCRMConcepto3.Checked = Concepto_3;
                ChkCRMConcepto4.Checked = Concepto_4;
                /*Fin datos CRM*/
                CargarPermisosUsuario();
                //Para que no se pueda eliminar el usuario principal
                if (txtNombre.Text.Trim().Equals(CadenasProtegidas.Obtener(147170)) && txtUsuario.Text.Trim().Equals(CadenasProtegidas.Obtener(156164)))
                {
                    // Both the name and the login must match the protected values to hide
                    // Eliminar; matching only one of them falls into the else branch.
                    tsmiNuevo.Visible = false;
                    tsmiGuardar.Visible = false;
                    tsmiEditar.Visible = true;
                    tsmiEliminar.Visible = false;
                    tsmiCancelar.Visible = true;
                }
                else
                {
                    // Any other user gets the same view-mode menu except that Eliminar is shown.
                    // Nuevo and Guardar stay hidden in both branches.
                    tsmiNuevo.Visible = false;
                    tsmiGuardar.Visible = false;
                    tsmiEditar.Visible = true;
                    tsmiEliminar.Visible = true;
                    tsmiCancelar.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clears first and then unlocks, so the unlocked controls start empty. accion receives a
        /// value from CadenasProtegidas for other handlers to read.
        /// </summary>
        private void tsmiNuevo_Click(object sender, EventArgs e)
        {
            LimpiarComponentes();
            EstatusComponentes(true);
            accion = CadenasProtegidas.Obtener(12918);

            // Only Guardar and Cancelar remain visible, so a new entry can only be saved or
            // abandoned.
            tsmiNuevo.Visible = false;
            tsmiGuardar.Visible = true;
            tsmiEditar.Visible = false;
            tsmiEliminar.Visible = false;
            tsmiCancelar.Visible = true;
            // Disabling the grid stops a double-click from overwriting the new entry's fields with
            // an existing row.
            dgvUsuarios.Enabled = false;
        }
    }
}
