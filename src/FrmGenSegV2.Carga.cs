/*
 * Loads the form's startup data and fills its drop-down lists. The load handler maximizes the
 * window, shows the user's name, and then awaits each list loader one after another before
 * building the customer search and the table. Each loader follows the same steps: it marks a
 * background job as running, awaits a query, checks the shared MetodosGenSeg.mensajeError text for
 * a failure, and binds the result to a combo box with nothing selected. The three small helpers
 * remove a product row and its entries in two id-keyed collections.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmGenSegV2 : MetroForm
    {
        private void ActualizarCantidadST()
        {
           // Total is written with default number formatting, so no rounding or currency pattern
           // is applied here.
           lblCantST.Text = $"Cantidad Total: $ {Total}";
        }

        private void EliminarDatos(DataRow row) => dtProd.Rows.Remove(row);
        /// <summary>
        /// Keys are the id in string form, so id 7 removes the entry stored under "7".
        /// </summary>
        private void EliminarIdDic(int id) => DatosProductos.Remove(id.ToString());
        private void EliminarCD(int id) => CantidadesProductos.Remove(id.ToString());

        private async void FrmGenSegV2_Load(object sender, EventArgs e)
        {
            // The window is maximized only from the Normal state, and the toggle button then gets
            // the restore icon to match.
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
                btnMaxMin.BackgroundImage = Properties.Resources.restaurar;
            }

            // Establecer el LblPropietario con el nombre del usuario
            LblPropietario.Text = await MetodosGenSeg.SELECT_NombreUsuario(IdUsuario);

            // Realizar las llamadas de forma secuencial
            await CargarFuenteCliente(); // Cargar los datos de la tabla Fuentes de los Clientes
            await CargarNombreSeg(); // Cargar los datos de la tabla Nombre de seguimiento
            await CargarProbabilidades(); // Cargar los datos de la tabla Probabilidades
            await CargarActARealizar(); // Cargar los datos de la tabla Actividad a Realizar
            await CargarCampania(); // Cargar los datos de la tabla Campañas
            await ObtenerNumSeguimiento(); // Cargar los datos de la tabla Número de Seguimiento
            await LlenarCmbCon(); // Cargar los datos de la tabla Conceptos
            await LlenarCmbMon(); // Cargar los datos de la tabla Monedas
            // BuscarCliente is called without await, so CrearTabla runs right after it returns.
            BuscarCliente(); // Cargar los datos de la tabla Clientes
            CrearTabla();
        }
        private async Task<bool> CargarFuenteCliente()
        {
            try
            {
                IsBackgroundRunning = true;
                // dtCmb is one field reused by several loaders. Each call points the field at a
                // new table, but a combo box that was already bound keeps its own reference to the
                // earlier table.
                dtCmb = await MetodosGenSeg.SELECT_FuenteCliente();
                IsBackgroundRunning = false;
                // A non-empty mensajeError after the awaited query is treated as a failure, even
                // when no exception was thrown.
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error al Cargar", "Fuentes de los Clientes:\n" + MetodosGenSeg.mensajeError);
                    return false;
                }

                // DisplayMember and ValueMember are set before DataSource, so the first binding
                // already shows NOMBRE and uses Id as the value.
                CmbFCliente.DisplayMember = "NOMBRE";
                CmbFCliente.ValueMember = "Id";
                CmbFCliente.DataSource = dtCmb;
                // An index of -1 leaves no item selected, so the user has to choose a source.
                CmbFCliente.SelectedIndex = -1;
                return true;
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error al cargar la Información", "Error: " + ex.Message);
                return false;
            }
        }
        private async Task<bool> CargarNombreSeg()
        {
            try
            {
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_NomSeguimiento();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error al Cargar", "Nombre de Seguimiento:\n" + MetodosGenSeg.mensajeError);
                    return false;
                }

                CmbNomSeg.DisplayMember = "NOMBRE";
                CmbNomSeg.ValueMember = "Id";
                CmbNomSeg.DataSource = dtCmb;
                CmbNomSeg.SelectedIndex = -1;

                return true;
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error al cargar la Información", "Error: " + ex.Message);
                return false;
            }
        }
        private async Task<bool> CargarProbabilidades()
        {
            try
            {
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_Probabilidad();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error al Cargar", "Probabilidades:\n" + MetodosGenSeg.mensajeError);
                    return false;
                }

                CmbProb.DisplayMember = "NOMBRE";
                CmbProb.ValueMember = "Id";
                CmbProb.DataSource = dtCmb;
                // The minimum is read only after the list is bound, so a parse failure below still
                // leaves the combo box filled.
                CmbProb.SelectedIndex = -1;
                // Each probability is converted and the smallest number is taken. Text that is not a
                // number makes Convert throw, and the catch below reports it.
                BUDProb.Minimum = Convert.ToDecimal(dtCmb.AsEnumerable().Min(row => row.Field<string>("NOMBRE") is string s ? Convert.ToDecimal(s) : (decimal?)null));

                // For example, values "10", "25" and "50" give a minimum of 10. A null NOMBRE
                // becomes null, which Min skips. If every row is null or the table is empty, Min
                // returns null and Convert.ToDecimal turns it into 0.
                return true;
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error al cargar la Información", "Error: " + ex.Message);
                return false;
            }
        }

        private async Task<bool> CargarActARealizar()
        {
            try
            {
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_ActARealizar();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error al Cargar", "Actividad a Realizar:\n" + MetodosGenSeg.mensajeError);
                    return false;
                }

                CmbActAReal.DisplayMember = "NOMBRE";
                CmbActAReal.ValueMember = "Id";
                CmbActAReal.DataSource = dtCmb;
                CmbActAReal.SelectedIndex = -1;

                return true;
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error al cargar la Información", "Error: " + ex.Message);
                return false;
            }
        }
        private async Task<bool> CargarCampania()
        {
            try
            {
                IsBackgroundRunning = true;
                // Campaigns go into their own dtCamp table instead of the shared dtCmb.
                dtCamp = await MetodosGenSeg.SELECT_Campania();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error al Cargar", "Campañas:\n" + MetodosGenSeg.mensajeError);
                    return false;
                }

                // NOMBRE and Id must be column names in the returned table, or the binding has
                // nothing to show.
                CmbCamp.DisplayMember = "NOMBRE";
                CmbCamp.ValueMember = "Id";
                CmbCamp.DataSource = dtCamp;
                CmbCamp.SelectedIndex = -1;

                return true;
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error al cargar la Información", "Error: " + ex.Message);
                return false;
            }
        }
    }
}
