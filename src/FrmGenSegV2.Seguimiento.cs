/*
 * Loads the next follow-up number and fills the concept and currency lists from the queries in
 * MetodosGenSeg, then checks and saves a follow-up with its products. Each loader raises
 * IsBackgroundRunning around its await and then reads MetodosGenSeg.mensajeError, so a failed
 * query is caught through that text and an exception through the catch; either way it shows a
 * message and returns false. The save handler checks required fields in a fixed order and passes
 * every value to ValidarDiccionarioSeg. It then updates when IdSeguimiento is set, or inserts and
 * then links the products.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;
using Models;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmGenSegV2 : MetroForm
    {
        #region Metodos

        /// <summary>
        /// Returns true only when mensajeError is empty after the query. In that case the number is
        /// shown on LblNumSeg and kept in numeroGlobal for the save.
        /// </summary>
        private async Task<bool> ObtenerNumSeguimiento()
        {
            try
            {
                string cnsec = string.Empty;
                IsBackgroundRunning = true;
                cnsec = await MetodosGenSeg.SELECT_NumSeguimientos();
                IsBackgroundRunning = false;

                // The query reports failure through mensajeError rather than by throwing. An
                // exception skips this check and lands in the catch below.
                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Ocurrió un error al consultar el consecutivo del seguimiento" + "\n" + MetodosGenSeg.mensajeError);
                    return false;
                }
                else
                {
                    LblNumSeg.Text = "Número de seguimiento: " + cnsec;
                    // The follow-up being captured takes this number; its products are linked to it.
                    int.TryParse(cnsec, out numeroGlobal);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Excepción", "Ocurrió un error al ejecutar el método" + "\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Stores the concept table in the shared dtCmb field and binds it to CmbConcepto.
        /// LlenarCmbMon reuses dtCmb, so after both run the field refers to the currency table,
        /// while each combo keeps its own binding.
        /// </summary>
        private async Task<bool> LlenarCmbCon()
        {
            try
            {
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_Conceptos();
                IsBackgroundRunning = false;

                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Ocurrió un error al llenar los conceptos" + "\n" + MetodosGenSeg.mensajeError);
                    return false;
                }
                else
                {
                    // These member names must match the column names the query returns.
                    CmbConcepto.DisplayMember = "DESCRIPCION";
                    CmbConcepto.ValueMember = "Id";
                    CmbConcepto.DataSource = dtCmb;
                    // Binding a DataSource selects the first row, so the index is reset to -1 to
                    // leave no concept chosen until the user picks one.
                    CmbConcepto.SelectedIndex = -1;
                    return true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Excepción", "Ocurrió un error al ejecutar el método" + "\n" + ex.Message);
                return false;
            }
        }

        private async Task<bool> LlenarCmbMon()
        {
            try
            {
                IsBackgroundRunning = true;
                dtCmb = await MetodosGenSeg.SELECT_Monedas();
                IsBackgroundRunning = false;

                if (MetodosGenSeg.mensajeError.Length > 0)
                {
                    MostrarMensaje("Error", "Ocurrió un error al llenar las monedas" + "\n" + MetodosGenSeg.mensajeError);
                    return false;
                }
                else
                {
                    // These member names must match the column names the query returns.
                    CmbMoneda.DisplayMember = "MONEDA";
                    CmbMoneda.ValueMember = "Id";
                    CmbMoneda.DataSource = dtCmb;
                    // Same reset as for the concepts: no currency starts out selected.
                    CmbMoneda.SelectedIndex = -1;
                    return true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje("Excepción", "Ocurrió un error al ejecutar el método" + "\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Handles the save click. Checks run in this order: user, client, contact, concept,
        /// activity, products. The first missing one shows a message, moves focus to the control
        /// that supplies it, and stops without saving anything.
        /// </summary>
        private async void GuardarSeguimiento(object sender, EventArgs e)
        {
            if (IdUsuario != null && IdUsuario > 0)
            {
                if (IdCliente != null && IdCliente > 0)
                {
                    // A null or empty IdContacto counts as missing. Otherwise the text is
                    // converted to an int, and 0 or below also counts as missing.
                    if (string.IsNullOrEmpty(IdContacto) || Convert.ToInt32(IdContacto) <= 0)
                    {
                        // ERROR: No hay contacto
                        MostrarMensaje("Error", "Debe asignar un contacto antes de continuar");
                        BtnBuscarContactoC.Focus();
                    }
                    else if (CmbNomSeg.SelectedIndex > -1)
                    {
                        if (CmbActAReal.SelectedIndex > -1)
                        {
                            // The grid must hold at least one product row; an empty grid sends the
                            // user to the add-product button instead.
                            if (DgvProductos != null && DgvProductos.Rows.Count > 0)
                            {
                                // The same IdUsuario is recorded both as the assigned user and as
                                // the user who captured the follow-up.
                                ValidarDiccionarioSeg("IdUsuAsignado", IdUsuario);
                                ValidarDiccionarioSeg("IdUsuCapturo", IdUsuario);
                                ValidarDiccionarioSeg("NombreSeg", CmbNomSeg.Text);
                                ValidarDiccionarioSeg("SegActARealizar_IdActARealizar", CmbActAReal.SelectedValue);
                                // The source, campaign and probability are optional: none chosen is stored as NULL.
                                ValidarDiccionarioSeg("ClasifCliente", CmbFCliente.SelectedValue ?? "NULL");
                                ValidarDiccionarioSeg("VentaPro", CmbProb.SelectedValue ?? "NULL");
                                // The dates are always sent as year-month-day text, whatever the
                                // display format of the picker.
                                ValidarDiccionarioSeg("FechaCap", DateTime.Today.ToString("yyyy-MM-dd"));
                                ValidarDiccionarioSeg("FechaSeg", DtpFechaCierre.Value.ToString("yyyy-MM-dd"));
                                ValidarDiccionarioSeg("IdCampania", CmbCamp.SelectedValue ?? "NULL");
                                ValidarDiccionarioSeg("Vendedor", LblPropietario.Text);
                                ValidarDiccionarioSeg("NumSeguimiento", modNumeroGlobal);
                                // Surrounding spaces are trimmed from the observations before they
                                // are stored.
                                ValidarDiccionarioSeg("Comentarios", RtxObservaciones.Text.Trim());

                                // A nonzero IdSeguimiento means an existing follow-up is being
                                // edited. Zero means a new one. The edit path does not relink
                                // products or clear the screen.
                                if (IdSeguimiento != 0)
                                {
                                    // ACTUALIZACIÓN
                                    bool resultado = await MetodosGenSeg.UPDATE_Seguimiento(DatosSeguimiento, IdSeguimiento);
                                    if (!resultado)
                                    {
                                        MostrarMensaje("Error", "No se pudo guardar la información del seguimiento");
                                    }
                                    else
                                    {
                                        // On a successful update, any text left in mensajeError is
                                        // appended to the confirmation message.
                                        MostrarMensaje("Error", "Información del seguimiento actualizada de forma exitosa" + MetodosGenSeg.mensajeError);
                                    }
                                }
                                else
                                {
                                    // NUEVO SEGUIMIENTO
                                    // INSERT_Seguimiento returns true on error; products are linked only after it.
                                    bool resultado = !await MetodosGenSeg.INSERT_Seguimiento(DatosSeguimiento);
                                    // The failure message is shown here, before product linking is
                                    // attempted.
                                    if (!resultado)
                                        MostrarMensaje("Error", "No se pudo guardar la información del seguimiento" + "\n" + MetodosGenSeg.mensajeError);
                                    // Because of the short-circuit &&, GuardarRelProdSeg runs only
                                    // when the insert succeeded. The result stays true only when
                                    // both steps succeed.
                                    resultado = resultado && await GuardarRelProdSeg();
                                    if (resultado)
                                    {
                                        MostrarMensaje("Error", "Información del seguimiento guardada de forma exitosa");
                                        // The screen is left for the next follow-up, with the next folio.
                                        Limpiar();
                                        // The returned bool is not checked here.
                                        // ObtenerNumSeguimiento shows its own message when
                                        // fetching the next number fails.
                                        await ObtenerNumSeguimiento();
                                    }
                                }
                            }
                            else
                            {
                                // No product rows yet, so focus moves to the button that adds
                                // them.
                                MostrarMensaje("Error", "Debe asignar un producto antes de continuar");
                                BtnAgregarProducto.Focus();
                            }
                        }
                        else
                        {
                            MostrarMensaje("Error", "Debe seleccionar la actividad a realizar antes de continuar");
                            CmbActAReal.Focus();
                        }
                    }
                    else
                    {
                        MostrarMensaje("Error", "Debe seleccionar el concepto del seguimiento antes de continuar");
                        CmbNomSeg.Focus();
                    }
                }
                else
                {
                    // Without a client (IdCliente null or 0 and below), focus moves to the client
                    // search.
                    MostrarMensaje("Error", "Debe asignar un cliente antes de continuar");
                    BtnBuscarCliente.Focus();
                }
            }
            else
            {
                // Without a user (IdUsuario null or 0 and below), focus moves to the assign-user
                // button and nothing else is checked.
                MostrarMensaje("Error", "Debe asignar un usuario antes de continuar");
                BtnAsignarUsu.Focus();
            }
        }
        #endregion
    }
}
