using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Modelos;
using System;
using System.Collections.Generic;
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
        private clsFuncionesCalendario funciones;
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
        /// Las citas que agendan el calendario y soporte (tabla calendario, AgendaDiaC) en el área
        /// del usuario: las del cliente elegido; sin cliente ("" o "0") todas.
        /// </summary>
        private void CargarCitas()
        {
            funciones = new clsFuncionesCalendario(IDUsuarioHC);
            List<MMovimientos> citas = new List<MMovimientos>();
            string IDCliente = IDClienteHC.Trim();
            bool todoCliente = IDCliente.Length == 0 || IDCliente == "0";
            funciones.AgendaDiaC(ref citas, false, "", true, IDAreaHC, todoCliente, IDCliente, false, "");
            if (citas.Count > 0)
            {
                dtCitas = citas[0].Movimientos;
                dgvCitas.DataSource = dtCitas;
                lblTotal.Text = "CITAS: " + dtCitas.Rows.Count;
            }
            else
            {
                dgvCitas.DataSource = null;
                lblTotal.Text = "CITAS: 0";
                using (FrmMensaje msg = new FrmMensaje())
                {
                    msg.lblTitulo.Text = "HISTORIAL DE CITAS";
                    msg.txtMensaje.Text = "No fue posible consultar las citas.";
                    msg.ShowDialog();
                }
            }
        }
    }
}
