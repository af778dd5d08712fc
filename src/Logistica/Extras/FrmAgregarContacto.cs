/*
 * Shows a dialog for viewing, adding, editing or deleting one client contact, and writes each
 * change into CONTACTOS_CLIENTES through ClsMetodos. The constructor stores the mode flags, the
 * client id and the contact values, and the Load handler fills the fields from infoContacto and
 * shows or hides menu items for the chosen mode. Aceptar runs comprobarVacio and then
 * formatoCampos, and only when both pass does it build an UPDATE for an edit or an INSERT for a
 * new contact, passing each text value through escaparTexto. Saving and deleting set DialogResult
 * to OK before closing, and Cancelar sets Cancel.
 */
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Logistica.Extras
{
    public partial class FrmAgregarContacto : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Created in the constructor and used by the accept and delete handlers to send their
        /// queries.
        /// </summary>
        ClsMetodos metodos;
        /// <summary>
        /// When true, Load fills the fields from infoContacto and Aceptar sends an UPDATE instead
        /// of an INSERT.
        /// </summary>
        private bool editar;
        /// <summary>
        /// Read-only view mode; Load checks it before editar, so it takes precedence when both are
        /// true.
        /// </summary>
        private bool consulta;
        /// <summary>
        /// Set only in Load from infoContacto[0], and appended to the update and delete conditions.
        /// In add mode it stays null, and Eliminar is disabled there.
        /// </summary>
        private string idContacto;

        /// <summary>
        /// Used only when inserting, written first in the value list without quotes.
        /// </summary>
        private string idCliente;
        private string[] infoContacto;

        /// <summary>
        /// consulta defaults to false, so callers passing three arguments get add or edit mode.
        /// infoContacto is read only in Load and only when consulta or editar is true, so in those
        /// modes it needs at least seven entries.
        /// </summary>
        public FrmAgregarContacto(bool editar, string idCliente, string[] infoContacto, bool consulta=false)
        {
            InitializeComponent();
            this.editar = editar;
            this.consulta = consulta;

            this.idCliente = idCliente;
            this.infoContacto = infoContacto;
            configVent();
            metodos = new ClsMetodos();
        }

        private void FrmAgregarContacto_Load(object sender, EventArgs e)
        {
            // View mode fills the same fields as edit mode, makes them read-only and hides the
            // email helper buttons and the Aceptar, Eliminar and Cancelar items, leaving only
            // Salir to close the form.
            if (consulta)
            {
                //infoContacto = [idContacto,nombre,tel,ext,celular,email,obs]

                idContacto = infoContacto[0];
                txtNomCont.Text = infoContacto[1];
                txtTelCont.Text = infoContacto[2];
                txtExtCont.Text = infoContacto[3];
                txtCelular.Text = infoContacto[4];
                txtEmailCont.Text = infoContacto[5];
                rtbObservCont.Text = infoContacto[6];
                idContacto = infoContacto[0];
                //ReadOnly
                txtNomCont.ReadOnly = true;
                txtTelCont.ReadOnly = true;
                txtExtCont.ReadOnly = true;
                txtCelular.ReadOnly = true;
                txtEmailCont.ReadOnly = true;
                rtbObservCont.ReadOnly = true;

                //Desverde los botones primeros
                btnAgregarAroba.Enabled = false;
                btnAgregarCom.Enabled = false;
                btnAgregarMx.Enabled = false;

                //Botón para agregar caracteres especiales
                this.btnAgregarAroba.Visible = false;
                this.btnAgregarCom.Visible = false;
                this.btnAgregarMx.Visible = false;

                //desverdear y ocultar los botones
                tsmiAceptar.Enabled = false;
                tsmiAceptar.Visible = false;
                tsmiEliminar.Enabled = false;
                tsmiEliminar.Visible = false;
                tsmiCancelar.Enabled = false;
                tsmiCancelar.Visible = false;

            }
            else
            {
                // Salir belongs to view mode only; add and edit close through Aceptar, Eliminar or
                // Cancelar.
                tsmiSalir.Enabled = false;
                tsmiSalir.Visible = false;
                if (editar)
                {

                    //infoContacto = [idContacto,nombre,tel,ext,celular,email,obs]

                    idContacto = infoContacto[0];
                    txtNomCont.Text = infoContacto[1];
                    txtTelCont.Text = infoContacto[2];
                    txtExtCont.Text = infoContacto[3];
                    txtCelular.Text = infoContacto[4];
                    txtEmailCont.Text = infoContacto[5];
                    rtbObservCont.Text = infoContacto[6];

                }
                else
                {
                    //Cuando solo se va a agregar y no se va a eliminar desverde el boton eliminar
                    tsmiEliminar.Enabled = false;
                }
            }

        }

        private void configVent()
        {
            this.Resizable = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

        }

        /// <summary>
        /// Only the name is required; an empty name shows a message and stops the save. A name of
        /// only spaces passes, since the text is compared to the empty string as it is.
        /// </summary>
        private bool comprobarVacio()
        {
            if (txtNomCont.Text.Equals(""))
            {
                MessageBox.Show("El campo nombre no puede estar vacío", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lengths are checked with strict less-than, so the limit itself is rejected: a
        /// 149-character name passes and a 150-character name fails. The first field over its limit
        /// shows its message and returns false without checking the rest.
        /// </summary>
        private bool formatoCampos()
        {
            if (txtNomCont.Text.Length < 150)
            {
                if (txtTelCont.Text.Length < 25)
                {
                    if (txtExtCont.Text.Length < 10)
                    {
                        if (txtTelCont.Text.Length < 25)
                        {
                            if (txtEmailCont.Text.Length < 150)
                            {
                                return true;
                            }
                            else
                            {
                                MessageBox.Show("El campo EMAIL no puede ser mayor a 150 caracteres", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("El campo telefono no puede ser mayor a 25 caracteres", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("El campo extensión no puede ser mayor a 10 caracteres", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("El campo telefono no puede ser mayor a 25 caracteres", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("El campo nombre no puede ser mayor a 150 caracteres", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string escaparTexto(string texto)
        {
            return texto == null ? texto : texto.Replace("'", "''");
        }

        /// <summary>
        /// If either validation step fails, the form stays open with its values. An edit asks for
        /// confirmation first, while a new contact is inserted at once.
        /// </summary>
        private void tsmiAceptar_Click(object sender, EventArgs e)
        {

            if (comprobarVacio())
            {
                if (formatoCampos())
                {
                    if (editar)
                    {
                        DialogResult d = MessageBox.Show("¿Estás segur@ de guardar los cambios?", "Información", MessageBoxButtons.YesNo);
                        if (d == DialogResult.Yes)
                        {
                            // Every text column is escaped and quoted in the SET list, while the
                            // WHERE clause appends idContacto without quotes.
                            metodos.setUpdateQueryCon("CONTACTOS_CLIENTES", "TXT_NOM_COMPLETO = '" + escaparTexto(txtNomCont.Text) + "', TXT_TELEFONO = '" + escaparTexto(txtTelCont.Text) + "', TXT_EXTENSION = '" + escaparTexto(txtExtCont.Text) + "', TXT_CELULAR = '" + escaparTexto(txtCelular.Text) + "', TXT_EMAIL = '" + escaparTexto(txtEmailCont.Text) + "', TXT_OBSERV = '" + escaparTexto(rtbObservCont.Text)+"'", "ID_CONTACTO = "+idContacto);
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        // The column list and the value list must stay in the same order;
                        // idCliente goes first without quotes, and every text value after it is
                        // escaped and quoted.
                        metodos.setInsertQueryCon("CONTACTOS_CLIENTES", "ID_CLIENTE,TXT_NOM_COMPLETO,TXT_TELEFONO,TXT_EXTENSION,TXT_CELULAR,TXT_EMAIL,TXT_OBSERV", "" + idCliente + ",'" + escaparTexto(txtNomCont.Text) + "','" + escaparTexto(txtTelCont.Text) + "','" + escaparTexto(txtExtCont.Text) + "','" + escaparTexto(txtCelular.Text) + "','" + escaparTexto(txtEmailCont.Text) + "','" + escaparTexto(rtbObservCont.Text)+"'");
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }

        }

        /// <summary>
        /// Only reachable in edit mode, since Load disables this item for new contacts and hides it
        /// in view mode. Answering No leaves the form open.
        /// </summary>
        private void tsmiEliminar_Click(object sender, EventArgs e)
        {
            DialogResult d = MessageBox.Show("¿Estás segur@ de eliminar este contacto?","Información",MessageBoxButtons.YesNo);
            if(d == DialogResult.Yes)
            {
                metodos.DELETECon("CONTACTOS_CLIENTES", "ID_CONTACTO = "+idContacto );
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Inserts @ at the caret only if the address has none yet; for example, text ana with the
        /// caret at 3 becomes ana@ with the caret at 4. The handler then focuses the box and
        /// selects an empty range just after the insertion. If @ already exists, it only puts the
        /// caret back where it was.
        /// </summary>
        private void btnAgregarAroba_Click(object sender, EventArgs e)
        {
            int pos = txtEmailCont.SelectionStart;

            if (!txtEmailCont.Text.Contains('@'))
            {
                txtEmailCont.Text = txtEmailCont.Text.Insert(pos, "@");
                txtEmailCont.Focus();
                txtEmailCont.Select(pos + 1, 0);
            }
            else
            {
                txtEmailCont.Focus();
                txtEmailCont.Select(pos, 0);
            }
        }

        /// <summary>
        /// Same pattern as the @ button but with a four-character suffix, hence pos + 4. Nothing is
        /// inserted if .com already appears anywhere in the text.
        /// </summary>
        private void btnAgregarCom_Click(object sender, EventArgs e)
        {
            int pos = txtEmailCont.SelectionStart;

            if (!txtEmailCont.Text.Contains(".com"))
            {
                txtEmailCont.Text = txtEmailCont.Text.Insert(pos, ".com");
                txtEmailCont.Focus();
                txtEmailCont.Select(pos + 4, 0);
            }
            else
            {
                txtEmailCont.Focus();
                txtEmailCont.Select(pos, 0);
            }
        }

        /// <summary>
        /// Inserts the three characters of .mx, so the caret moves to pos + 3. Nothing is inserted
        /// when .mx already appears in the text.
        /// </summary>
        private void btnAgregarMx_Click(object sender, EventArgs e)
        {
            int pos = txtEmailCont.SelectionStart;

            if (!txtEmailCont.Text.Contains(".mx"))
            {
                txtEmailCont.Text = txtEmailCont.Text.Insert(pos, ".mx");
                txtEmailCont.Focus();
                txtEmailCont.Select(pos + 3, 0);
            }
            else
            {
                txtEmailCont.Focus();
                txtEmailCont.Select(pos, 0);
            }
        }

        /// <summary>
        /// Closes without setting DialogResult; this item is shown only in view mode, where nothing
        /// can be changed.
        /// </summary>
        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the result to Cancel so the caller can tell that nothing was saved.
        /// </summary>
        private void tsmiCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
