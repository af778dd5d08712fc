/*
 * Handles the form's navigation and window events. Menu buttons store the active view key in the
 * shared field boton, paint the chosen button dark blue (0, 96, 168) and the others teal (0, 170,
 * 167), and load a view into the work panel through AddFormEnPanelPrueba. Other handlers read
 * boton to decide what to do, so each view switch should set it before loading anything. A
 * calendar panel is shown or hidden by moving it relative to the form width, and AddFormCalendar
 * hosts a calendar form inside it. MostrarBotones switches between the sales button set and the
 * CRM button set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SISTEMA_DE_VENTAS.Marketing;
using SISTEMA_DE_VENTAS.Soporte;
using MetroFramework.Controls;
using TableDependency.SqlClient;
using TableDependency.SqlClient.Base.Enums;
using SISTEMA_DE_VENTAS.Logistica;
using SISTEMA_DE_VENTAS.Calendario;
using SISTEMA_DE_VENTAS.Catalogos;
using SISTEMA_DE_VENTAS.Ayuda;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Servicios;
using static Models.MGeneral;
using My = SISTEMA_DE_VENTAS.Properties;
using Models;
using SISTEMA_DE_VENTAS;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmMenuPrincipal : MetroForm
    {
        #region Eventos

        /// <summary>
        /// CellFormatting is raised for each cell the grid formats, so ColorearTabla runs once per
        /// cell on every repaint rather than once per load.
        /// </summary>
        private void dgvClientes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            ColorearTabla();
        }

        private void txtBuscar_MouseHover(object sender, EventArgs e)
        {
            // The hint label lblMensaje is shown only while the pointer is over the search box;
            // MouseLeave below hides it again.
            lblMensaje.Visible = true;
        }
        private void txtBuscar_MouseLeave(object sender, EventArgs e)
        {
            lblMensaje.Visible = false;
        }
        private void metroButton1_Click(object sender, EventArgs e)
        {
            // Opened with Show rather than ShowDialog, so the form stays usable while the services
            // window is open.
            FrmServicios form = new FrmServicios("");
            form.Show();
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            // The panel is never hidden through Visible. It is moved 550 px past the right edge to
            // hide it and placed 550 px in from the right edge to show it, at Y 158. With a form
            // width of 1366, the hidden X is 1916 and the shown X is 816.
            mostrarCalendario = !mostrarCalendario;
            if (mostrarCalendario == false)
            {
                plCalendario.Location = new Point(this.Width + 550, 158);
            }
            else
            {
                // Each time the panel opens, a new calendar is built from the current user,
                // client, search text and area. The delegate is then bound to that new instance,
                // so later calls through delegadoCalendario reach the calendar that is on screen.
                calendario = new FrmCalendarioAgenda(IDUsuario, IDClienteCalendario, codigoCliente, txtBuscar.Text, IDAreaMP, 503, true, this.minutosCalendario, false);
                delegadoCalendario = new FrmCalendarioAgenda.DelegateMethodCalendario(calendario.DelegadoCalendario);
                AddFormCalendar(calendario);
                plCalendario.Location = new Point(this.Width - 550, 158);
            }
        }
        private void FrmMenuPrincipal_Resize(object sender, EventArgs e)
        {
            // Uses the same two positions as btnCalendario_Click, so the panel stays tied to the
            // right edge when the width changes.
            if (mostrarCalendario == false)
            {
                plCalendario.Location = new Point(this.Width + 550, 158);
            }
            else
            {
                plCalendario.Location = new Point(this.Width - 550, 158);
            }
        }

        /// <summary>
        /// FormChild must be a Form. The `as` cast below gives null for any other object, and the
        /// next line would then throw.
        /// </summary>
        public void AddFormCalendar(object FormChild)
        {
            for (int x = 0; x < this.plCalendario.Controls.Count; x++)
            {
                Control anterior = this.plCalendario.Controls[x];
                this.plCalendario.Controls.RemoveAt(x);
                // The incoming form is removed but not disposed, so the form already shown can be
                // passed in again and re-added.
                if (anterior != FormChild)
                {
                    anterior.Dispose();
                }
            }
            Form MyForm = FormChild as Form;
            // A Form can only be added as a child control when TopLevel is false; WinForms throws
            // if a top-level form is added to a panel.
            MyForm.TopLevel = false;
            MyForm.Dock = DockStyle.Fill;
            this.plCalendario.Controls.Add(MyForm);
            // Tag keeps a reference to the hosted calendar form.
            this.plCalendario.Tag = MyForm;
            MyForm.Show();
        }

        private void btnClasificacionCita_Click(object sender, EventArgs e)
        {
            ventanaCC = new FrmClasifCita();
            ventanaCC.ShowDialog();
        }

        private void btnEstatusCita_Click(object sender, EventArgs e)
        {
            ventanaEC = new FrmEstatusCitas();
            ventanaEC.ShowDialog();
        }
        private void btnCerrarSesion_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // Both close buttons close the form, but only this one sets estatusSistema to true.
            // Code that reads the flag can therefore tell this close apart from btnCerrarSesion.
            estatusSistema = true;
            this.Close();
        }

        private void btnMaxMin_Click(object sender, EventArgs e)
        {
            // Only the Maximized and Normal states are handled. The icon shows the action the next
            // click will perform: restore while maximized, maximize while normal.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                btnMaxMin.BackgroundImage = SISTEMA_DE_VENTAS.Properties.Resources.maximizar;
            }

            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
                btnMaxMin.BackgroundImage = SISTEMA_DE_VENTAS.Properties.Resources.restaurar;
            }

            // After a maximise or restore, the reception view is called again with the current
            // client and search text, but only while the reception view is open.
            if (boton.Equals("FrmRecepcion"))
            {
                // A blank IDCliente becomes 0. Any other value must be numeric, or Convert.ToInt32
                // throws.
                delegadoRecepcion(true, IDCliente.Trim().Length > 0 ? Convert.ToInt32(IDCliente) : 0, codigoCliente, txtBuscar.Text);
            }
        }

        private void btnMinimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            // Releases the mouse capture, then sends WM_SYSCOMMAND (0x112) to start a window move,
            // so dragging this control drags the whole form.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void btnRemisiones_Click(object sender, EventArgs e)
        {
            // btnMaxMin_Click and BtnAbrirCV_Click read this key later.
            boton = "BtnRemisiones";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 96, 168);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
            AddFormEnPanelPrueba("Remisiones");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns. IDUsuario must convert
            // to an int.
            using (FrmGenSegV2 frm = new FrmGenSegV2(Convert.ToInt32(IDUsuario)))
            {
                frm.ShowDialog();
            }
        }

        private void BtnAbrirCRM_Click(object sender, EventArgs e)
        {
            // This is the same key that BtnAbrirCalendarioCRM_Click sets. BtnAbrirCV_Click tests
            // for it to decide whether to go back to the sales button set.
            boton = "BtnOpenCalendarioAgenda";
            btnFacturas.BackColor = Color.FromArgb(0, 170, 167);
            btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
            btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
            btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
            btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
            btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
            btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
            btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
            btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
            btnSoporte.BackColor = Color.FromArgb(0, 170, 167);

            // Only one of the three CRM buttons (CRM, CV, calendar) is dark blue at a time.
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 96, 168);
            BtnAbrirCV.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCalendarioCRM.BackColor = Color.FromArgb(0, 170, 167);
            AddFormEnPanelPrueba("BtnOpenCalendarioAgenda");
        }

        private void FrmFuenteCliente_Click(object sender, EventArgs e)
        {
            // Catalogue dialogs here and below open modally and are disposed when they close.
            using (FrmFuenteCliente form = new FrmFuenteCliente())
            {
                form.ShowDialog();
            }
        }

        private void BtnProbabilidad_Click(object sender, EventArgs e)
        {
            using (FrmProbabilidad form = new FrmProbabilidad())
            {
                form.ShowDialog();
            }
        }

        private void BtnActividades_Click(object sender, EventArgs e)
        {
            using (FrmActividades form = new FrmActividades())
            {
                form.ShowDialog();
            }
        }

        private void BtnCamp_Click(object sender, EventArgs e)
        {
            using (FrmCampanias form = new FrmCampanias())
            {
                form.ShowDialog();
            }
        }

        private void BtnSeguimientos_Click(object sender, EventArgs e)
        {
            using (FrmSeguimiento form = new FrmSeguimiento())
            {
                form.ShowDialog();
            }
        }

        private void BtnEtapas_Click(object sender, EventArgs e)
        {
            using (FrmEtapaVentas form = new FrmEtapaVentas())
            {
                form.ShowDialog();
            }
        }

        private void CambiarPanelCatalogos(MetroPanel Panel)
        {
            // btnCatalogos follows the panel's new visibility. The four other menu buttons are
            // reset to teal and their containers are hidden, so opening the catalogue panel closes
            // any other drop-down.
            Panel.Visible = !Panel.Visible;
            btnCatalogos.BackColor = Panel.Visible ? Color.FromArgb(0, 96, 168) : Color.FromArgb(0, 170, 167);
            btnLogistica.BackColor = Color.FromArgb(0, 170, 167);
            btnConfig.BackColor = Color.FromArgb(0, 170, 167);
            btnAyuda.BackColor = Color.FromArgb(0, 170, 167);
            btnUtilerias.BackColor = Color.FromArgb(0, 170, 167);

            plContenedorLogistica.Visible = false;
            plContenedorConfig.Visible = false;
            plContenedorAyuda.Visible = false;
            plContenedorUtil.Visible = false;
        }
        private void BtnAbrirCV_Click(object sender, EventArgs e)
        {
            // Coming from the CRM calendar view, the sales buttons are shown again and Facturas
            // becomes the active view. procesarPermisos runs after MostrarBotones(true), so it
            // acts on buttons that are already visible.
            if (boton == "BtnOpenCalendarioAgenda")
            {
                MostrarBotones(true);
                boton = "BtnFac";
                btnFacturas.BackColor = Color.FromArgb(0, 96, 168);
                btnPedidos.BackColor = Color.FromArgb(0, 170, 167);
                btnCotizaciones.BackColor = Color.FromArgb(0, 170, 167);
                btnRemisiones.BackColor = Color.FromArgb(0, 170, 167);
                btnTeamViewer.BackColor = Color.FromArgb(0, 170, 167);
                btnContratosCotizacion.BackColor = Color.FromArgb(0, 170, 167);
                btnHistorialCitas.BackColor = Color.FromArgb(0, 170, 167);
                btnClientesM.BackColor = Color.FromArgb(0, 170, 167);
                btnRecepción.BackColor = Color.FromArgb(0, 170, 167);
                btnSoporte.BackColor = Color.FromArgb(0, 170, 167);
                BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
                BtnAbrirCalendarioCRM.BackColor = Color.FromArgb(0, 170, 167);
                procesarPermisos();
                AddFormEnPanelPrueba("Facturas Venta");
            }
            else
            {
                // On the "Inicio" key, the sales buttons are left visible. Any other key hides
                // them and shows the CRM set.
                if (boton != "Inicio")
                {
                    MostrarBotones(false);
                }
                // This branch only switches modes and highlights CV; it loads nothing into the
                // work panel.
                boton = "Recepción";
                BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
                BtnAbrirCV.BackColor = Color.FromArgb(0, 96, 168);
                BtnAbrirCalendarioCRM.BackColor = Color.FromArgb(0, 170, 167);
            }
        }

        private void BtnAbrirCalendarioCRM_Click(object sender, EventArgs e)
        {
            boton = "BtnOpenCalendarioAgenda";
            BtnAbrirCRM2.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCV.BackColor = Color.FromArgb(0, 170, 167);
            BtnAbrirCalendarioCRM.BackColor = Color.FromArgb(0, 96, 168);

            // The view key comes from MGeneral.Cadena.PanelCalendario, while boton gets the same
            // value as BtnAbrirCRM_Click.
            AddFormEnPanelPrueba(MGeneral.Cadena.PanelCalendario);
        }
        #endregion Aqui termina el Evento de eventos

        #region Eventos de Operaciones

        /// <summary>
        /// true shows the sales controls and client search and hides the two CRM containers
        /// PlCBtnCV and PlAbrirCalendario; false does the reverse. Both sets therefore always
        /// change together.
        /// </summary>
        private void MostrarBotones(bool estatus)
        {
            btnLogistica.Visible = estatus;
            btnUsuario.Visible = estatus;
            btnUtilerias.Visible = estatus;
            btnConfig.Visible = estatus;
            pnCliente.Visible = estatus;
            lblCliente.Visible = estatus;
            txtBuscar.Visible = estatus;
            btnActualizarClientes.Visible = estatus;
            btnCalendario.Visible = estatus;
            btnLimpiar.Visible = estatus;
            plFacturas.Visible = estatus;
            plPedidos.Visible = estatus;
            plCotizaciones.Visible = estatus;
            plRemisiones.Visible = estatus;
            plTeamViewer.Visible = estatus;
            plContratos.Visible = estatus;
            plCitas.Visible = estatus;
            plClientesM.Visible = estatus;

            PlCBtnCV.Visible = !estatus;
            PlAbrirCalendario.Visible = !estatus;
        }

        private void MostrarBotonesCRM()
        {

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are released only on an
            // explicit dispose, before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
