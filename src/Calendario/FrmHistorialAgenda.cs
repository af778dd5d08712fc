/*
 * Shows, in a read-only grid, the history entries of one calendar appointment, fetched by its ID
 * when the form loads. The ID, user and client are fixed in the constructor. The user is passed to
 * clsFuncionesCalendario and the client name goes to the header label. Only the Movimientos of the
 * first returned record are bound, and the grid columns pick the fields fecha, horainicio,
 * descripcion and comentario.
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Modelos;
using System;
using System.Collections.Generic;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Historial de una cita del calendario (fecha, hora, descripción y comentario), consultado
    /// por su ID con HistorialAgenda para el usuario dueño de la cita.
    /// </summary>
    public partial class FrmHistorialAgenda : MetroForm
    {
        private string IDCalendarioHA = "";
        private string usuarioHA = "";
        private string clienteHA = "";
        private clsFuncionesCalendario funciones;

        public FrmHistorialAgenda(string IDCalendario, string usuario, string cliente)
        {
            InitializeComponent();
            // Null arguments become empty strings, so the load never works with null values.
            IDCalendarioHA = IDCalendario ?? "";
            usuarioHA = usuario ?? "";
            clienteHA = cliente ?? "";
        }

        private void FrmHistorialAgenda_Load(object sender, EventArgs e)
        {
            lblCliente.Text = clienteHA;
            funciones = new clsFuncionesCalendario(usuarioHA);
            List<MMovimientos> historial = new List<MMovimientos>();
            funciones.HistorialAgenda(ref historial, IDCalendarioHA);
            // An empty list is treated as a failed query; the message is shown and the form stays
            // open with an empty grid.
            if (historial.Count > 0)
            {
                dgvHistorial.DataSource = historial[0].Movimientos;
            }
            else
            {
                using (FrmMensaje msg = new FrmMensaje())
                {
                    msg.lblTitulo.Text = "HISTORIAL DE LA CITA";
                    msg.txtMensaje.Text = "No fue posible consultar el historial de la cita.";
                    msg.ShowDialog();
                }
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
