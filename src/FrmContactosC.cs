/*
 * Lists one client's contacts in a grid and lets the user narrow them by name, then pick or delete
 * one. On load, CargarContactos fetches the client's rows and binds them. Filtrar sets the typed
 * text as a row filter on that table's default view. Aceptar and tsmiEliminar_Click act on the
 * grid's current row, and the caller reads the public fields after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    /// <summary>
    /// Contactos de un cliente (ClsMetodosContactosC). Al elegir uno deja IdContacto,
    /// Estatus = true y en Datos sus valores: "Contacto", "Telefono1", "Telefono2", "Correo1" y
    /// los mismos teléfonos como "TelefonoPrincipal" y "Celular" ("ExtensionUno" va vacío: la tabla
    /// no guarda extensión). Sin elección IdContacto queda en "NA". Eliminar borra el contacto
    /// seleccionado y deja su id en UltimoIdEliminado.
    /// </summary>
    public partial class FrmContactosC : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// One instance serves both the query and the delete, and its mensajeError is read right
        /// after each call.
        /// </summary>
        private readonly ClsMetodosContactosC MetodosContactos = new ClsMetodosContactosC();
        private readonly string idCliente;
        public string IdContacto = "NA";
        public bool Estatus = false;
        public Dictionary<string, object> Datos = new Dictionary<string, object>();
        public string UltimoIdEliminado = "";

        public FrmContactosC(string idCliente)
        {
            this.idCliente = idCliente;
            InitializeComponent();
            // This is set after InitializeComponent creates the grid. With it off, only the
            // designer columns appear, bound through their DataPropertyName.
            dgvContactos.AutoGenerateColumns = false;
        }

        private void FrmContactosC_Load(object sender, EventArgs e)
        {
            CargarContactos();
        }

        /// <summary>
        /// The Load and delete handlers don't wait for this method. A non-empty mensajeError from
        /// SELECT_Contactos counts as failure and leaves the grid's previous contents in place.
        /// </summary>
        private async void CargarContactos()
        {
            try
            {
                DataTable dt = await MetodosContactos.SELECT_Contactos(idCliente);
                if (MetodosContactos.mensajeError.Length > 0)
                {
                    MostrarMensaje("Contactos", "Ocurrió un error al consultar los contactos:\n" + MetodosContactos.mensajeError);
                    return;
                }
                dgvContactos.DataSource = dt;
                // A newly bound table has no filter, so the current search text is applied again.
                // This keeps the filter after the reload that follows a delete.
                Filtrar();
                txtNombre.Focus();
            }
            catch (Exception ex)
            {
                MostrarMensaje("Contactos", "Ocurrió un error al consultar los contactos:\n" + ex.Message);
            }
        }

        #region BUSCAR
        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// Filtra la vista por nombre, por subcadena. La comilla se duplica y [ ] * % se encierran
        /// entre corchetes para que cuenten como texto.
        /// </summary>
        private void Filtrar()
        {
            // This is null until CargarContactos binds a table, so typing before then does
            // nothing.
            DataTable dt = dgvContactos.DataSource as DataTable;
            if (dt == null)
                return;
            StringBuilder sb = new StringBuilder();
            foreach (char c in txtNombre.Text.Trim())
            {
                if (c == '\'')
                    sb.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            // Typing 50% gives 50[%], and the filter becomes like '%50[%]%'. The convert makes the
            // comparison on Nombre as text, and an empty box yields '%%'.
            dt.DefaultView.RowFilter = string.Format("convert([Nombre], System.String) like '%{0}%'", sb);
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which filters again.
            txtNombre.Text = "";
        }
        #endregion

        #region BOTONES
        private void tsmiAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvContactos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double clicks on the header report RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
                Aceptar();
        }

        private void dgvContactos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Aceptar();
            }
        }

        private void Aceptar()
        {
            // This is null when the grid has no current row, as with an empty table or a filter
            // that matches nothing.
            DataRowView renglon = dgvContactos.CurrentRow?.DataBoundItem as DataRowView;
            if (renglon == null)
            {
                MostrarMensaje("Contactos", "Seleccione un contacto.");
                return;
            }

            IdContacto = Convert.ToString(renglon["IdContacto"]);
            // Datos is replaced rather than updated, so no key from an earlier pick remains.
            Datos = new Dictionary<string, object>
            {
                ["IdContacto"] = IdContacto,
                ["Contacto"] = Convert.ToString(renglon["Nombre"]),
                ["Telefono1"] = Convert.ToString(renglon["Telefono1"]),
                ["Telefono2"] = Convert.ToString(renglon["Telefono2"]),
                ["Correo1"] = Convert.ToString(renglon["Correo1"]),
                ["TelefonoPrincipal"] = Convert.ToString(renglon["Telefono1"]),
                ["Celular"] = Convert.ToString(renglon["Telefono2"]),
                ["ExtensionUno"] = ""
            };
            Estatus = true;
            Close();
        }

        private async void tsmiEliminar_Click(object sender, EventArgs e)
        {
            DataRowView renglon = dgvContactos.CurrentRow?.DataBoundItem as DataRowView;
            if (renglon == null)
            {
                MostrarMensaje("Contactos", "Seleccione un contacto.");
                return;
            }

            string id = Convert.ToString(renglon["IdContacto"]);
            using (Mensajes.FrmPregunta pregunta = new Mensajes.FrmPregunta())
            {
                pregunta.lblTitulo.Text = "Contactos";
                pregunta.txtPregunta.Text = "¿Desea eliminar el contacto " + Convert.ToString(renglon["Nombre"]) + "?";
                pregunta.ShowDialog();
                // A declined confirmation leaves everything unchanged.
                if (!pregunta.estatus)
                    return;
            }

            // DELETE_ContactoCliente devuelve true cuando falla.
            if (await MetodosContactos.DELETE_ContactoCliente(id))
            {
                MostrarMensaje("Contactos", "No se pudo eliminar el contacto:\n" + MetodosContactos.mensajeError);
                return;
            }
            UltimoIdEliminado = id;
            // If the deleted contact is the one already accepted, the pick is reset to "NA" with
            // Estatus false, so the caller doesn't receive a deleted id.
            if (IdContacto == id)
            {
                IdContacto = "NA";
                Estatus = false;
            }
            // The reload isn't awaited, so the grid refreshes only when SELECT_Contactos
            // completes.
            CargarContactos();
        }
        #endregion

        private void MostrarMensaje(string titulo, string mensaje)
        {
            using (Mensajes.FrmMensaje msg = new Mensajes.FrmMensaje())
            {
                msg.lblTitulo.Text = titulo;
                msg.txtMensaje.Text = mensaje;
                msg.ShowDialog();
            }
        }
    }
}
