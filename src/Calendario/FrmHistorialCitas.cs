using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;
using System;
using System.Data;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Historial de citas del cliente elegido en el menú principal. Se muestra dentro del panel
    /// del menú; cuando el usuario elige otro cliente, el menú llama a DelegadoCita.
    /// </summary>
    public partial class FrmHistorialCitas : MetroForm
    {
        private string IDClienteHC = "";
        private string IDUsuarioHC = "";
        private int IDAreaHC = -1;
        private ClsMetodosMarketing metodosM;
        private DataTable dtCitas = new DataTable();

        public delegate void DelegateMethodCita(string IDCliente);

        public void DelegadoCita(string IDCliente)
        {
            // Puede llamarse desde otro hilo: la recarga corre en el hilo de la ventana.
            this.Invoke(new Action(() =>
            {
                IDClienteHC = IDCliente;
                CargarCitas();
            }));
        }

        public FrmHistorialCitas(string IDCliente, string IDUsuario, int IDArea)
        {
            InitializeComponent();
            IDClienteHC = IDCliente ?? "";
            IDUsuarioHC = IDUsuario ?? "";
            IDAreaHC = IDArea;
        }

        private void FrmHistorialCitas_Load(object sender, EventArgs e)
        {
            CargarCitas();
        }

        /// <summary>
        /// Consulta las citas del usuario (SELECT_Citas "General") y deja a la vista solo las del
        /// cliente elegido; sin cliente se ven todas.
        /// </summary>
        private void CargarCitas()
        {
            metodosM = new ClsMetodosMarketing();
            if (!metodosM.SELECT_Citas("General", IDUsuarioHC))
            {
                dtCitas = metodosM.dtCitas;
                DataView vista = dtCitas.DefaultView;
                if (IDClienteHC.Trim().Length > 0 && dtCitas.Columns.Contains("IDCliente"))
                {
                    vista.RowFilter = "IDCliente = '" + IDClienteHC.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    vista.RowFilter = "";
                }
                dgvCitas.DataSource = vista;
                lblTotal.Text = "CITAS: " + vista.Count;
            }
            else
            {
                dgvCitas.DataSource = null;
                lblTotal.Text = "CITAS: 0";
                using (FrmMensaje msg = new FrmMensaje())
                {
                    msg.lblTitulo.Text = "HISTORIAL DE CITAS";
                    msg.txtMensaje.Text = "No fue posible consultar las citas.\r\n" + metodosM.mensaje;
                    msg.ShowDialog();
                }
            }
        }
    }
}
