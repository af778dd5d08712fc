/*
 * Collects the mail details for sending documents: up to three preset addresses, an optional typed
 * address, a subject, a message, a priority and a notify flag. It passes them with the document
 * list to ClsMetodosMarketing.MandaCorreoOutlook. The constructor fills the checkboxes and the
 * priority list through InicializarValores. The Send button calls EnviarCorreos, which joins the
 * chosen addresses and sets DialogResult to OK only when the mail method reports no error.
 * Failures in either step are caught and left in the public mensajeError for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;

namespace SISTEMA_DE_VENTAS.Marketing
{
    public partial class FrmSeleccionarCorreos : MetroFramework.Forms.MetroForm
    {

        /// <summary>
        /// Replaced by the caller's list in InicializarValores and handed unchanged to the mail
        /// call.
        /// </summary>
        List<String> documentoEnviar;
        public String mensajeError;
        public String tipoDocto;

        public FrmSeleccionarCorreos(String correo1, String correo2, String correo3, List<String> documentoSend, string tipoDoctoEnviar)
        {
            documentoEnviar = new List<string>();
            mensajeError = "";
            // tipoDocto is assigned after InicializarValores returns, so this "5" only holds while
            // that call runs.
            tipoDocto = "5";
            // Must run before InicializarValores, which writes to the controls created here.
            InitializeComponent();
            this.InicializarValores(correo1, correo2, correo3, documentoSend);
            this.tipoDocto = tipoDoctoEnviar;
        }

        private void FrmSeleccionarCorreos_Load(object sender, EventArgs e)
        {

        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            this.EnviarCorreos( this.tipoDocto);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unchecking also clears the typed address, so checking the box again starts with an empty
        /// field.
        /// </summary>
        private void chkbCorreoExtra_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbCorreoExtra.CheckState == CheckState.Checked)
            {
                this.txtCorreoExtra.Enabled = true;
            }
            else
            {
                this.txtCorreoExtra.Enabled = false;
                this.txtCorreoExtra.Text = "";
            }
        }

        /// <summary>
        /// A blank address leaves its checkbox with the designer text "Correo" and the designer
        /// state: boxes 2 and 3 stay disabled, and box 1 stays enabled and checked. A null address
        /// throws on Trim, and the catch stores the message. In that case the document list and the
        /// priority list are never set.
        /// </summary>
        private void InicializarValores(String correo1, String correo2, String correo3, List<String> documentoSend )
        {
            this.mensajeError = "";
            try
            {
                if (correo1.Trim().Length > 0)
                {
                    this.chkbCorreo1.Text = correo1;
                    this.chkbCorreo1.Enabled = true;
                }
                if (correo2.Trim().Length > 0)
                {
                    this.chkbCorreo2.Text = correo2;
                    this.chkbCorreo2.Enabled = true;
                }
                if (correo3.Trim().Length > 0)
                {
                    this.chkbCorreo3.Text = correo3;
                    this.chkbCorreo3.Enabled = true;
                }
                this.documentoEnviar = documentoSend;

                //------------- LISTA DE PRIORIDAD
                List<Valor> Items = new List<Valor>();
                // Index is the ValueMember and is sent as the priority number, the Outlook
                // importance that MandaCorreoOutlook switches on: choosing "Normal" sends 1.
                Items.Add(new Valor { Index = "2", Value = "Alta" });
                Items.Add(new Valor { Index = "1", Value = "Normal" });
                Items.Add(new Valor { Index = "0", Value = "Baja" });

                this.cbPrioridad.DataSource = Items;
                this.cbPrioridad.DisplayMember = "Value";
                this.cbPrioridad.ValueMember = "Index";
                // Index 0 is "Alta", so priority 2 is preselected.
                this.cbPrioridad.SelectedIndex = 0;


            }
            catch (Exception e)
            {
                this.mensajeError = e.Message;

            }
        }
        private void EnviarCorreos(string tipoDocto)
        {
            this.mensajeError = "";
            try
            {
                ClsMetodosMarketing metodos = new ClsMetodosMarketing();
                Boolean notificacionEstatus = false;
                String correo = "";
                if (this.chkbEstatusOutlook.CheckState == CheckState.Checked)
                {
                    notificacionEstatus = true;
                }
                if (this.chkbCorreo1.CheckState == CheckState.Checked && this.chkbCorreo1.Text.Equals("Correo") == false)
                {
                    correo = chkbCorreo1.Text;
                }
                if (this.chkbCorreo2.CheckState == CheckState.Checked && this.chkbCorreo2.Text.Equals("Correo") == false)
                {
                    correo = correo + (correo != "" ? "; " + this.chkbCorreo2.Text : this.chkbCorreo2.Text);
                }
                if (this.chkbCorreo3.CheckState == CheckState.Checked && this.chkbCorreo3.Text.Equals("Correo") == false)
                {
                    correo = correo + (correo != "" ? "; " + this.chkbCorreo3.Text : this.chkbCorreo3.Text);
                }
                // The extra address must be non-blank after trimming, but it is appended
                // untrimmed.
                if (this.chkbCorreoExtra.CheckState == CheckState.Checked && this.txtCorreoExtra.Text.Trim().Length > 0)
                {
                    correo = correo + (correo != "" ? "; " + this.txtCorreoExtra.Text : this.txtCorreoExtra.Text);
                }

                // SelectedValue is the Index string of the chosen Valor, so Convert.ToInt32 turns
                // "2" into 2.
                metodos.MandaCorreoOutlook(this.txtAsunto.Text, this.txtCuerpo.Text, correo,  Convert.ToInt32( this.cbPrioridad.SelectedValue), this.documentoEnviar, notificacionEstatus, tipoDocto );

                // The window closes with OK only on success. On failure it stays open for a retry
                // and keeps the message for the caller.
                if (metodos.mensajeError.Trim().Length > 0)//si ocurre  un error guarda el mensaje capturado
                {
                    this.mensajeError = metodos.mensajeError;
                }
                else
                {   //Si se ejecuto de forma correcta el guardado, cierra la ventana
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e)
            {
                this.mensajeError = e.Message;
            }
        }
        /// <summary>
        /// Binding item for cbPrioridad: Value is the text shown in the list, and Index is the
        /// selected value.
        /// </summary>
        public class Valor
        {
            public string Value { get; set; }
            public string Index { get; set; }
        }
    }
}
