using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using SISTEMA_DE_VENTAS.Mensajes;
using System;
using System.Data;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Marketing
{
    /// <summary>
    /// Ficha del cliente elegido en el menú principal y sus contactos (tabla Contactos). Se muestra
    /// dentro del panel del menú; al elegir otro cliente el menú llama a DelegadoCliente, y cada
    /// vez que la lista de contactos cambia se devuelve al menú por DataSent3.
    /// </summary>
    public partial class FrmClienteMarketing : MetroForm
    {
        private string[] datosClienteCM;
        private DataTable dtContactosCM;
        private string IDContactoSeleccionado = "";
        private ClsMetodosMarketing metodosM;

        public delegate void DelegateMethodCliente(string[] datosCliente);

        public delegate void DataSentHandler3(DataTable dtContactos);

        public event DataSentHandler3 DataSent3;

        public void DelegadoCliente(string[] datosCliente)
        {
            this.Invoke(new Action(() =>
            {
                datosClienteCM = datosCliente;
                MostrarCliente();
                Limpiar();
                CargarContactos();
            }));
        }

        public FrmClienteMarketing(string[] datosCliente, DataTable dtContactos)
        {
            InitializeComponent();
            datosClienteCM = datosCliente;
            dtContactosCM = dtContactos;
        }

        private void FrmClienteMarketing_Load(object sender, EventArgs e)
        {
            MostrarCliente();
            dgvContactos.DataSource = dtContactosCM;
            CargarContactos();
        }

        /// <summary>
        /// datosCliente llega del menú: 0 ID, 1 código, 4 razón social, 6 a 8 correos.
        /// </summary>
        private void MostrarCliente()
        {
            txtCodigo.Text = Dato(1);
            txtRazonSocial.Text = Dato(4);
            txtCorreos.Text = string.Join("; ", new[] { Dato(6), Dato(7), Dato(8) }).Trim(' ', ';');
        }

        private string Dato(int i)
        {
            return datosClienteCM != null && datosClienteCM.Length > i && datosClienteCM[i] != null ? datosClienteCM[i] : "";
        }

        private bool HayCliente()
        {
            return Dato(0).Trim().Length > 0;
        }

        private void CargarContactos()
        {
            if (!HayCliente())
            {
                return;
            }
            string[] datosContacto = new string[10];
            datosContacto[8] = Dato(0);
            metodosM = new ClsMetodosMarketing();
            if (!metodosM.QUERYs_Contactos(datosContacto, "Buscar", ""))
            {
                dtContactosCM = metodosM.dtContactos;
                dgvContactos.DataSource = dtContactosCM;
                DataSent3?.Invoke(dtContactosCM);
            }
            else
            {
                Mensaje("No fue posible consultar los contactos del cliente.\r\n" + metodosM.mensaje);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!HayCliente())
            {
                Mensaje("Seleccione primero un cliente en el menú principal.");
                return;
            }
            if (txtNombre.Text.Trim().Length == 0)
            {
                Mensaje("Capture el nombre del contacto.");
                return;
            }
            // El orden es el que espera QUERYs_Contactos; la posición 8 es el cliente.
            string[] datosContacto = new string[10];
            datosContacto[0] = txtNombre.Text.Trim();
            datosContacto[1] = txtPuesto.Text.Trim();
            datosContacto[2] = txtTelefono.Text.Trim();
            datosContacto[3] = txtTelefonoDos.Text.Trim();
            datosContacto[4] = txtExtension.Text.Trim();
            datosContacto[5] = txtCorreo.Text.Trim();
            datosContacto[6] = txtCorreoDos.Text.Trim();
            datosContacto[7] = "";
            datosContacto[8] = Dato(0);
            datosContacto[9] = txtPrioridad.Text.Trim();

            string opcion = IDContactoSeleccionado.Length > 0 ? "Actualizar" : "Insertar";
            metodosM = new ClsMetodosMarketing();
            if (!metodosM.QUERYs_Contactos(datosContacto, opcion, IDContactoSeleccionado))
            {
                Limpiar();
                CargarContactos();
            }
            else
            {
                Mensaje("No fue posible guardar el contacto.\r\n" + metodosM.mensaje);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (IDContactoSeleccionado.Length == 0)
            {
                Mensaje("Seleccione el contacto que desea eliminar.");
                return;
            }
            using (FrmPregunta pregunta = new FrmPregunta())
            {
                pregunta.lblTitulo.Text = "CONTACTOS";
                pregunta.txtPregunta.Text = "¿Desea eliminar el contacto " + txtNombre.Text + "?";
                pregunta.ShowDialog();
                if (!pregunta.estatus)
                {
                    return;
                }
            }
            metodosM = new ClsMetodosMarketing();
            if (!metodosM.QUERYs_Contactos(new string[10], "Eliminar", IDContactoSeleccionado))
            {
                Limpiar();
                CargarContactos();
            }
            else
            {
                Mensaje("No fue posible eliminar el contacto.\r\n" + metodosM.mensaje);
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void dgvContactos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow fila = dgvContactos.Rows[e.RowIndex];
            IDContactoSeleccionado = Convert.ToString(fila.Cells[colIDContacto.Name].Value);
            txtNombre.Text = Convert.ToString(fila.Cells[colNombre.Name].Value);
            txtPuesto.Text = Convert.ToString(fila.Cells[colPuesto.Name].Value);
            txtTelefono.Text = Convert.ToString(fila.Cells[colTelefono.Name].Value);
            txtTelefonoDos.Text = Convert.ToString(fila.Cells[colTelefonoDos.Name].Value);
            txtExtension.Text = Convert.ToString(fila.Cells[colExtension.Name].Value);
            txtCorreo.Text = Convert.ToString(fila.Cells[colCorreo.Name].Value);
            txtCorreoDos.Text = Convert.ToString(fila.Cells[colCorreoDos.Name].Value);
            txtPrioridad.Text = Convert.ToString(fila.Cells[colPrioridad.Name].Value);
        }

        private void Limpiar()
        {
            IDContactoSeleccionado = "";
            txtNombre.Text = "";
            txtPuesto.Text = "";
            txtTelefono.Text = "";
            txtTelefonoDos.Text = "";
            txtExtension.Text = "";
            txtCorreo.Text = "";
            txtCorreoDos.Text = "";
            txtPrioridad.Text = "";
        }

        private void Mensaje(string texto)
        {
            using (FrmMensaje msg = new FrmMensaje())
            {
                msg.lblTitulo.Text = "CONTACTOS DEL CLIENTE";
                msg.txtMensaje.Text = texto;
                msg.ShowDialog();
            }
        }
    }
}
