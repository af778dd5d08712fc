/*
 * Fills the seguimiento form's selectors and labels when the form loads. Each loader awaits one
 * MetodosGenSeg query and checks that class's mensajeError text. Only if it is empty does the
 * loader bind the result to a combo box or label. Otherwise, or when an exception is thrown, it
 * reports through MostrarMensaje. The load handler runs the loaders one after another. Two small
 * helpers edit the product table and the selected-quantity label.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmGenSeg : MetroForm
    {
        /// <summary>
        /// Each await finishes before the next query starts, so the shared dtCmb field is never
        /// overwritten while a bind is in progress. The boolean each loader returns is ignored, so
        /// one failed load does not stop the ones after it.
        /// </summary>
        private async void Frm_BYC_Load(object sender, EventArgs e)
        {
            LblPropietario.Text = await MetodosGenSeg.SELECT_NombreUsuario(IdUsuario);
            await CargarFuenteCliente();
            await CargarNombreSeg();
            await CargarProbabilidades();
            await CargarActARealizar();
            await CargarCampania();
            await CargarNumeroSeg();
        }

        #region "Métodos"
        /// <summary>
        /// Removes the given row from dtProd. The row must belong to that table.
        /// </summary>
        private void bcf(DataRow row) => dtProd.Rows.Remove(row);
        /// <summary>
        /// Writes the current value of Total into the quantity label. It does not recalculate
        /// Total, so it must be called after Total changes.
        /// </summary>
        private void bcg()
        {
            lblCantST.Text = $"Cantidad seleccionada: {Total}";
        }

        /// <summary>
        /// This is the shared loader pattern. Query, check mensajeError, bind the display and value
        /// columns, and clear the selection. It returns true only when binding took place; an error
        /// message or an exception leaves the combo unbound and returns false.
        /// </summary>
        private async Task<bool> CargarFuenteCliente()
        {
            bool resultado = false;
            try
            {
                // IsBackgroundRunning is raised only for the duration of the awaited query. It is
                // cleared before the result is inspected.
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_FuenteCliente();
                IsBackgroundRunning = false;
                // A non-empty mensajeError counts as failure even if a table came back, so nothing
                // is bound in that case.
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Error al cargar los valores: " + MetodosGenSeg.mensajeError);
                }
                else
                {
                    CmbFCliente.DisplayMember = "NombreTelefonoVenta";
                    CmbFCliente.ValueMember = "IdTelefonoVenta";
                    // The combo keeps a reference to this table. Later loaders assign a new table
                    // to dtCmb rather than changing this one, so this binding is unaffected.
                    CmbFCliente.DataSource = dtCmb;
                    // Setting the index to -1 after binding leaves the combo empty instead of
                    // showing the first row as if it had been chosen.
                    CmbFCliente.SelectedIndex = -1;
                    resultado = true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error", "Error al cargar los valores: " + ex.Message);
            }

            return resultado;
        }

        private async Task<bool> CargarNombreSeg()
        {
            bool resultado = false;
            try
            {
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_NomSeguimiento();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Error al cargar los valores: " + MetodosGenSeg.mensajeError);
                }
                else
                {
                    CmbNomSeg.DisplayMember = "Seguimiento";
                    CmbNomSeg.ValueMember = "IdSeguimiento";
                    CmbNomSeg.DataSource = dtCmb;
                    CmbNomSeg.SelectedIndex = -1;
                    resultado = true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error", "Error al cargar los valores: " + ex.Message);
            }

            return resultado;
        }

        private async Task<bool> CargarProbabilidades()
        {
            bool resultado = false;
            try
            {
                IsBackgroundRunning = true;
                // Besides filling CmbProb, this table's Nombre values also set the lower bound of
                // BUDProb. So the probability names are expected to be numeric text.
                dtCmb = await MetodosGenSeg.SELECT_Probabilidad();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Error al cargar los valores: " + MetodosGenSeg.mensajeError);
                }
                else
                {
                    CmbProb.DisplayMember = "Nombre";
                    CmbProb.ValueMember = "IdProbabilidad";
                    CmbProb.DataSource = dtCmb;
                    CmbProb.SelectedIndex = -1;
                    // Each Nombre is converted and the smallest number is taken. An empty
                    // table gives a null minimum, and Convert.ToDecimal turns that into 0.
                    // Non-numeric text throws FormatException, which is caught below and reported.
                    BUDProb.Minimum = Convert.ToDecimal(dtCmb.AsEnumerable().Min(row => row.Field<string>("Nombre") is string s ? Convert.ToDecimal(s) : (decimal?)null));

                    resultado = true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error", "Error al cargar los valores: " + ex.Message);
            }

            return resultado;
        }

        private async Task<bool> CargarActARealizar()
        {
            bool resultado = false;
            try
            {
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_ActARealizar();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Error al cargar los valores: " + MetodosGenSeg.mensajeError);
                }
                else
                {
                    CmbActAReal.DisplayMember = "ActividadARealizar";
                    CmbActAReal.ValueMember = "IdActividadARealizar";
                    CmbActAReal.DataSource = dtCmb;
                    CmbActAReal.SelectedIndex = -1;
                    resultado = true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error", "Error al cargar los valores: " + ex.Message);
            }

            return resultado;
        }

        /// <summary>
        /// Stores its result in dtCamp rather than dtCmb, so the campaign table stays reachable
        /// through its own field after loading.
        /// </summary>
        private async Task<bool> CargarCampania()
        {
            bool resultado = false;
            try
            {
                IsBackgroundRunning = true;
                dtCamp = await MetodosGenSeg.SELECT_Campania();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Error al cargar los valores: " + MetodosGenSeg.mensajeError);
                }
                else
                {
                    CmbCamp.DisplayMember = "Campania";
                    CmbCamp.ValueMember = "IdCampanias";
                    CmbCamp.DataSource = dtCamp;
                    CmbCamp.SelectedIndex = -1;
                    resultado = true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Error", "Error al cargar los valores: " + ex.Message);
            }
            return resultado;
        }

        /// <summary>
        /// Loads the next tracking number as plain text rather than a table.
        /// </summary>
        private async Task<bool> CargarNumeroSeg()
        {
            bool resultado = false;
            string result = string.Empty;
            try
            {
                IsBackgroundRunning = true;
                // The string returned by the query is used as-is. For example, a result of 57
                // shows "Nro. Seguimiento: 57".
                result = await MetodosGenSeg.SELECT_NumSeguimientos();
                IsBackgroundRunning = false;
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Error al cargar el número de seguimiento: " + MetodosGenSeg.mensajeError);
                }
                else
                {
                    LblNumSeg.Text = "Nro. Seguimiento: " + result;
                    resultado = true;
                }
            }
            catch (Exception ex)
            {
                // This catch text differs from the one used for mensajeError above it, so the
                // message shows whether the query reported an error or an exception was thrown.
                MostrarMensaje("Error", "Error al cargar los valores: " + ex.Message);
            }
            return resultado;
        }
        #endregion
    }
}
