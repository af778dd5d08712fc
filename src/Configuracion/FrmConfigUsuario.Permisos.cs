/*
 * Loads one user's permissions into grouped checkboxes, clears and locks or unlocks the edit
 * controls, and keeps each group's parent checkbox in step with its child options.
 * CargarPermisosUsuario asks ClsMetodos for the permissions row of IDUsuario. It reads columns 2
 * to 15 as booleans and column 16 as a pipe-separated list of 0/1 flags, then either checks a
 * group's parent or sets each child on its own. The parent Click handlers and the loader share the
 * same *Opciones helpers, which copy one value to every child of a group. LimpiarComponentes and
 * EstatusComponentes cover nearly the same control set, so a new permission checkbox needs adding
 * to both.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Clases;
using System.Data.SqlClient;

namespace SISTEMA_DE_VENTAS.Configuracion
{
    public partial class FrmConfigUsuario : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Reads only row 0 of the permissions table and never unchecks a parent checkbox, so a
        /// parent left checked from an earlier user stays checked unless the form is cleared first,
        /// for example with LimpiarComponentes. Any exception is caught with no action, and every
        /// checkbox keeps whatever value it had been given up to that point.
        /// </summary>
        private void CargarPermisosUsuario()
        {
            // The eight-slot array is replaced at the Split below, so its real length is the
            // number of pipe fields in column 16. Indices up to 11 are read, so fewer than twelve
            // fields throw, and the catch stops loading at that point.
            string[] under = new string[8];
            try
            {
                // The new ClsMetodos instance is stored in the shared metodos field, and its
                // dtPermisosUsuarios table is read from that field below.
                metodos = new ClsMetodos();

                // The form goes on only when this returns false. On true, or when the table is
                // null or empty, no control changes.
                error = metodos.SELECT_PermisosUsuario(IDUsuario);
                if (!error)
                {
                    if (metodos.dtPermisosUsuarios != null) 
                    { 
                        if (metodos.dtPermisosUsuarios.Rows.Count > 0) 
                        {
                            DataTable dt = metodos.dtPermisosUsuarios;

                            // Columns 2 to 6 are the five catalog flags, and columns 0 and 1 are
                            // not read. For example, if all five are true the parent is checked
                            // and every child is set. If column 4 is false, the parent is left as
                            // it was and each child gets its own column value.
                            if (Convert.ToBoolean(dt.Rows[0][2]) && Convert.ToBoolean(dt.Rows[0][3]) 
                                && Convert.ToBoolean(dt.Rows[0][4]) && Convert.ToBoolean(dt.Rows[0][5]) 
                                && Convert.ToBoolean(dt.Rows[0][6]))
                            {                   
                                // Setting CheckState in code does not raise the Click event that
                                // chkbCatalogos_Click handles, so the children are set by the
                                // explicit call on the next line.
                                chkbCatalogos.CheckState = CheckState.Checked;
                                CatalogosOpciones(true);
                            }
                            else
                            {
                               chkbCatClientes.Checked = Convert.ToBoolean(dt.Rows[0][2]);
                               chkbCatContratos.Checked = Convert.ToBoolean(dt.Rows[0][3]);
                               chkbCatClasificacionContratos.Checked = Convert.ToBoolean(dt.Rows[0][4]);
                               chkbCatClasificacionCitas.Checked = Convert.ToBoolean(dt.Rows[0][5]);
                               chkbCatEstatusCitas.Checked = Convert.ToBoolean(dt.Rows[0][6]);
                            }

                            // Columns 7 and 8 form the logistics group, with the same all-true
                            // rule as the catalog group.
                            if (Convert.ToBoolean(dt.Rows[0][7]) && Convert.ToBoolean(dt.Rows[0][8]))
                            {
                                chkbLogistica.CheckState = CheckState.Checked;
                                LogisticaOpciones(true);
                            }
                            else
                            {
                                chkbLogFacturacion.Checked = Convert.ToBoolean(dt.Rows[0][7]);
                                chkbLogMarketing.Checked = Convert.ToBoolean(dt.Rows[0][8]);
                            }

                            // Columns 9 and 10 form the utilities group.
                            if (Convert.ToBoolean(dt.Rows[0][9]) && Convert.ToBoolean(dt.Rows[0][10]))
                            {
                                chkbUtilerias.CheckState = CheckState.Checked;
                                UtileriasOpciones(true);
                            }
                            else
                            {
                                chkbUtiLiberacionContratos.Checked = Convert.ToBoolean(dt.Rows[0][9]);
                                chkbUtiBitacoras.Checked = Convert.ToBoolean(dt.Rows[0][10]);
                            }

                            // Columns 11 to 15 form the configuration group, in the same order as
                            // the children set in the else branch.
                            if (Convert.ToBoolean(dt.Rows[0][11]) && Convert.ToBoolean(dt.Rows[0][12]) && Convert.ToBoolean(dt.Rows[0][13]) && Convert.ToBoolean(dt.Rows[0][14]) && Convert.ToBoolean(dt.Rows[0][15]))
                            {
                                chkbConfig.CheckState = CheckState.Checked;
                                ConfiguracionOpciones(true);
                            }
                            else 
                            {
                                chkbConfigAcceso.Checked = Convert.ToBoolean(dt.Rows[0][11]);
                                chkbConfigUsuarios.Checked = Convert.ToBoolean(dt.Rows[0][12]);
                                chkbConfigFacturacion.Checked = Convert.ToBoolean(dt.Rows[0][13]);
                                chkbConfigLicencia.Checked = Convert.ToBoolean(dt.Rows[0][14]);
                                chkbConfigOtras.Checked = Convert.ToBoolean(dt.Rows[0][15]);
                            }

                            // Each field is parsed with Convert.ToInt32 and then turned into a
                            // boolean, so "0" is false and any other integer is true. A
                            // non-numeric field throws FormatException. For example,
                            // "1|1|1|1|1|1|1|1|0|1|1|1" checks the marketing parent, leaves
                            // soporte to its children (recepcion false, citas true), and checks
                            // the consultas parent.
                            under = dt.Rows[0][16].ToString().Split('|');

                            // Fields 0 to 7 map, in order, to the eight marketing children that
                            // MarketingOpciones sets.
                            if (Convert.ToBoolean(Convert.ToInt32(under[0])) && Convert.ToBoolean(Convert.ToInt32(under[1])) && Convert.ToBoolean(Convert.ToInt32(under[2])) && Convert.ToBoolean(Convert.ToInt32(under[3]))
                                && Convert.ToBoolean(Convert.ToInt32(under[4])) && Convert.ToBoolean(Convert.ToInt32(under[5])) && Convert.ToBoolean(Convert.ToInt32(under[6])) && Convert.ToBoolean(Convert.ToInt32(under[7])))
                            {
                                chkbMarketing.CheckState = CheckState.Checked;
                                MarketingOpciones(true);
                            }
                            else 
                            {
                                chkbMark_Facturas.Checked = Convert.ToBoolean(Convert.ToInt32(under[0]));
                                chkbMark_Pedidos.Checked = Convert.ToBoolean(Convert.ToInt32(under[1]));
                                chkbMark_Cotizaciones.Checked = Convert.ToBoolean(Convert.ToInt32(under[2]));
                                chkbMark_Remisiones.Checked = Convert.ToBoolean(Convert.ToInt32(under[3]));
                                chkbMark_TeamViewer.Checked = Convert.ToBoolean(Convert.ToInt32(under[4]));
                                chkbMark_Contratos.Checked = Convert.ToBoolean(Convert.ToInt32(under[5]));
                                chkbMark_Citas.Checked = Convert.ToBoolean(Convert.ToInt32(under[6]));
                                chkbMark_Clientes.Checked = Convert.ToBoolean(Convert.ToInt32(under[7]));
                            }

                            // Fields 8 and 9 are the support group.
                            if (Convert.ToBoolean(Convert.ToInt32(under[8])) && Convert.ToBoolean(Convert.ToInt32(under[9])))
                            {
                                chkbSoporte.CheckState = CheckState.Checked;
                                SoporteOpciones(true);
                            }
                            else 
                            {
                                chkbSop_Recepcion.Checked = Convert.ToBoolean(Convert.ToInt32(under[8]));
                                chkbSop_SoporteCitas.Checked = Convert.ToBoolean(Convert.ToInt32(under[9]));
                            }

                            // Fields 10 and 11 are the consultas group, whose children limit the
                            // view to the agent's own documents and clients.
                            if (Convert.ToBoolean(Convert.ToInt32(under[10])) && Convert.ToBoolean(Convert.ToInt32(under[11])))
                            {
                                chkbConsultasMarketing.CheckState = CheckState.Checked;
                                ConsultasMarketingOpciones(true);
                            }
                            else 
                            {
                                chkbVisualizarSoloDocumentosAgente.Checked = Convert.ToBoolean(Convert.ToInt32(under[10]));
                                chkbVisualizarSoloClientesAgente.Checked = Convert.ToBoolean(Convert.ToInt32(under[11]));
                            }
                        } 
                    } 
                }
            }
            catch (Exception)
            {
            }
           
        }

       /// <summary>
       /// Resets values only and leaves Enabled untouched. Parent checkboxes are cleared through
       /// CheckState, which raises no Click, so every child is also cleared one by one here.
       /// </summary>
       private void LimpiarComponentes()
       {
           txtNombre.Text = "";
           txtUsuario.Text = "";
           txtPass.Text = "";
           // IDAgente and IDUsuario are strings, and "0" is the value they are reset to here.
           IDAgente = "0";
           IDUsuario = "0";
           txtNombreAgenteComercial.Text = "";
           txtAgenteTV.Text = "";
           accion = "";
           chkSupervisor.CheckState = CheckState.Unchecked;
           chkbCatalogos.CheckState = CheckState.Unchecked;
           chkbCatClientes.CheckState = CheckState.Unchecked;
           chkbCatContratos.CheckState = CheckState.Unchecked;
           chkbCatClasificacionContratos.CheckState = CheckState.Unchecked;
           chkbCatClasificacionCitas.CheckState = CheckState.Unchecked;
           chkbCatEstatusCitas.CheckState = CheckState.Unchecked;
           chkbLogistica.CheckState = CheckState.Unchecked;
           chkbLogFacturacion.CheckState = CheckState.Unchecked;
           chkbLogMarketing.CheckState = CheckState.Unchecked;
           chkbUtilerias.CheckState = CheckState.Unchecked;
           chkbUtiLiberacionContratos.CheckState = CheckState.Unchecked;
           chkbUtiBitacoras.CheckState = CheckState.Unchecked;
           chkbConfig.CheckState = CheckState.Unchecked;
           chkbConfigAcceso.CheckState = CheckState.Unchecked;
           chkbConfigUsuarios.CheckState = CheckState.Unchecked;
           chkbConfigFacturacion.CheckState = CheckState.Unchecked;
           chkbConfigLicencia.CheckState = CheckState.Unchecked;
           chkbConfigOtras.CheckState = CheckState.Unchecked;
           chkbMarketing.CheckState = CheckState.Unchecked;
           chkbMark_Facturas.CheckState = CheckState.Unchecked;
           chkbMark_Pedidos.CheckState = CheckState.Unchecked;
           chkbMark_Cotizaciones.CheckState = CheckState.Unchecked;
           chkbMark_Remisiones.CheckState = CheckState.Unchecked;
           chkbMark_TeamViewer.CheckState = CheckState.Unchecked;
           chkbMark_Contratos.CheckState = CheckState.Unchecked;
           chkbMark_Citas.CheckState = CheckState.Unchecked;
           chkbMark_Clientes.CheckState = CheckState.Unchecked;
           chkbSoporte.CheckState = CheckState.Unchecked;
           chkbSop_Recepcion.CheckState = CheckState.Unchecked;
           chkbSop_SoporteCitas.CheckState = CheckState.Unchecked;
           chkbConsultasMarketing.CheckState = CheckState.Unchecked;
           chkbVisualizarSoloDocumentosAgente.CheckState = CheckState.Unchecked;
           chkbVisualizarSoloClientesAgente.CheckState = CheckState.Unchecked;
           // A SelectedIndex of -1 leaves the combo box with no selected item.
           cbArea.SelectedIndex = -1;
           txtEmpleadoServicio.Text = "";
           txtAlmacen.Text = "";
           ChkCRMTipoUsuario.CheckState = CheckState.Unchecked;
           ChkCRMConceptos.CheckState = CheckState.Unchecked;
           ChkCRMConcepto1.CheckState = CheckState.Unchecked;
           ChkCRMConcepto2.CheckState = CheckState.Unchecked;
           ChkCRMConcepto3.CheckState = CheckState.Unchecked;
           ChkCRMConcepto4.CheckState = CheckState.Unchecked;
       }

       /// <summary>
       /// Changes only Enabled, never the values. The text boxes txtNombreAgenteComercial,
       /// txtAgenteTV, txtEmpleadoServicio and txtAlmacen are not in this list, but the search
       /// buttons next to them are.
       /// </summary>
       private void EstatusComponentes(bool estatus)
       {
           txtNombre.Enabled = estatus;
           chkSupervisor.Enabled = estatus;
           txtUsuario.Enabled = estatus;
           txtPass.Enabled = estatus;
           cbArea.Enabled = estatus;
           btnBuscarAgenteComercial.Enabled = estatus;
           btnBuscarAlmacenComercial.Enabled = estatus;
           chkbCatalogos.Enabled = estatus;
           chkbCatClientes.Enabled = estatus;
           chkbCatContratos.Enabled = estatus;
           chkbCatClasificacionContratos.Enabled = estatus;
           chkbCatClasificacionCitas.Enabled = estatus;
           chkbCatEstatusCitas.Enabled = estatus;
           chkbLogistica.Enabled = estatus;
           chkbLogFacturacion.Enabled = estatus;
           chkbLogMarketing.Enabled = estatus;
           chkbUtilerias.Enabled = estatus;
           chkbUtiLiberacionContratos.Enabled = estatus;
           chkbUtiBitacoras.Enabled = estatus;
           chkbConfig.Enabled = estatus;
           chkbConfigAcceso.Enabled = estatus;
           chkbConfigUsuarios.Enabled = estatus;
           chkbConfigFacturacion.Enabled = estatus;
           chkbConfigLicencia.Enabled = estatus;
           chkbConfigOtras.Enabled = estatus;
           chkbMarketing.Enabled = estatus;
           chkbMark_Facturas.Enabled = estatus;
           chkbMark_Pedidos.Enabled = estatus;
           chkbMark_Cotizaciones.Enabled = estatus;
           chkbMark_Remisiones.Enabled = estatus;
           chkbMark_TeamViewer.Enabled = estatus;
           chkbMark_Contratos.Enabled = estatus;
           chkbMark_Citas.Enabled = estatus;
           chkbMark_Clientes.Enabled = estatus;
           chkbSoporte.Enabled = estatus;
           chkbSop_Recepcion.Enabled = estatus;
           chkbSop_SoporteCitas.Enabled = estatus;
           chkbConsultasMarketing.Enabled = estatus;
           chkbVisualizarSoloDocumentosAgente.Enabled = estatus;
           chkbVisualizarSoloClientesAgente.Enabled = estatus;
           btnBuscarAgenteTV.Enabled = estatus;
           btnBuscarUsuarioServicio.Enabled = estatus;
           ChkCRMTipoUsuario.Enabled = estatus;
           ChkCRMConceptos.Enabled = estatus;
           ChkCRMConcepto1.Enabled = estatus;
           ChkCRMConcepto2.Enabled = estatus;
           ChkCRMConcepto3.Enabled = estatus;
           ChkCRMConcepto4.Enabled = estatus;
       }

       /// <summary>
       /// When Click runs, Checked already holds the new state, so the children take the state the
       /// user just gave the parent. Checking children one by one never updates the parent, so a
       /// parent can stay unchecked while all its children are checked.
       /// </summary>
       private void chkbCatalogos_Click(object sender, EventArgs e)
       {
           if (chkbCatalogos.Checked)
           {
               CatalogosOpciones(true);
           }
           else 
           {
               CatalogosOpciones(false);
           }
               
       }

       /// <summary>
       /// Mirrors the logistics parent onto its two children, in the same way as the catalog
       /// handler.
       /// </summary>
       private void chkbLogistica_Click(object sender, EventArgs e)
       {
           if (chkbLogistica.Checked)
           {
               LogisticaOpciones(true);
           }
           else
           {
               LogisticaOpciones(false);
           }
           
       }

       /// <summary>
       /// Mirrors the utilities parent, chkbUtilerias, onto its two children.
       /// </summary>
       private void chkUtilerias_Click(object sender, EventArgs e)
       {
           if (chkbUtilerias.Checked)
           {
               UtileriasOpciones(true);
           }
           else
           {
               UtileriasOpciones(false);
           }
           
       }

       /// <summary>
       /// Mirrors the configuration parent onto its five children.
       /// </summary>
       private void chkbConfig_Click(object sender, EventArgs e)
       {
           if (chkbConfig.Checked)
           {
               ConfiguracionOpciones(true);
           }
           else 
           {
               ConfiguracionOpciones(false);
           }
           
       }

       /// <summary>
       /// Mirrors the marketing parent onto its eight children.
       /// </summary>
       private void chkbMarketing_Click(object sender, EventArgs e)
       {
           if (chkbMarketing.Checked)
           {
               MarketingOpciones(true);
           }
           else 
           {
               MarketingOpciones(false);
           }
           
       }

       /// <summary>
       /// Mirrors the support parent onto its two children.
       /// </summary>
       private void chkbSoporte_Click(object sender, EventArgs e)
       {
           if (chkbSoporte.Checked)
           {
               SoporteOpciones(true);
           }
           else 
           {
               SoporteOpciones(false);
           }
           
       }


       /// <summary>
       /// Gives the consultas group the same parent-to-children mirroring, handled under a
       /// CheckedChanged name instead of Click.
       /// </summary>
       private void chkbConsultasMarketing_CheckedChanged(object sender, EventArgs e)
       {
           if (chkbConsultasMarketing.Checked)
           {
               ConsultasMarketingOpciones(true);
           }
           else 
           {
               ConsultasMarketingOpciones(false);
           }
           
       }

       private void chkbCatClientes_Click(object sender, EventArgs e)
       {
           if (chkbCatClientes.Checked == false )
           {
           }
       }

       private void chkbCatContratos_Click(object sender, EventArgs e)
       {
           if (chkbCatContratos.Checked == false )
           {
           }
       }

       private void chkbCatClasificacion_Click(object sender, EventArgs e)
       {
           if (chkbCatClasificacionContratos.Checked == false )
           {
           }
       }

       private void chkbCatClasificacionCitas_Click(object sender, EventArgs e)
       {
           
       }


       private void chkbCatEstatusCitas_Click(object sender, EventArgs e)
       {

       }


       private void chkbLogFacturacion_Click(object sender, EventArgs e)
       {
           if (chkbLogFacturacion.Checked == false)
           {
           }
       }

       private void chkbLogMarketing_Click(object sender, EventArgs e)
       {
           if (chkbLogMarketing.Checked == false)
           {
           }
       }

       private void chkUtiLiberacionContratos_Click(object sender, EventArgs e)
       {
           if (chkbUtiLiberacionContratos.Checked == false)
           {
           }
       }

       private void chkUtiBitacoras_Click(object sender, EventArgs e)
       {
           if (chkbUtiBitacoras.Checked == false)
           {
           }
       }

       private void chkbConfigAcceso_Click(object sender, EventArgs e)
       {
           if (chkbConfigAcceso.Checked == false)
           {
           }
       }

       private void chkbConfigUsuarios_Click(object sender, EventArgs e)
       {
           if (chkbConfigUsuarios.Checked == false)
           {
           }
       }

       private void chkbConfigFacturacion_Click(object sender, EventArgs e)
       {
           if (chkbConfigFacturacion.Checked == false)
           {
           }
       }

       private void chkbConfigLicencia_Click(object sender, EventArgs e)
       {

       }

       private void chkbConfigOtras_Click(object sender, EventArgs e)
       {
           
       }

       /// <summary>
       /// Setting Checked in code raises CheckedChanged on each child but not Click, so the child
       /// Click handlers in this class do not run from here. The loader calls this helper with
       /// true, and the parent handler calls it with either value.
       /// </summary>
       private void CatalogosOpciones(bool estatus)
       {
           chkbCatClientes.Checked = estatus;
           chkbCatContratos.Checked = estatus;
           chkbCatClasificacionContratos.Checked = estatus;
           chkbCatClasificacionCitas.Checked = estatus;
           chkbCatEstatusCitas.Checked = estatus;
       }

       /// <summary>
       /// Copies one value to both logistics children, matching columns 7 and 8 of the loader.
       /// </summary>
       private void LogisticaOpciones(bool estatus)
       {
           chkbLogFacturacion.Checked = estatus;
           chkbLogMarketing.Checked = estatus;
       }

       /// <summary>
       /// Copies one value to both utilities children, matching columns 9 and 10.
       /// </summary>
       private void UtileriasOpciones(bool estatus)
       {
           chkbUtiLiberacionContratos.Checked = estatus;
           chkbUtiBitacoras.Checked = estatus;
       }

       /// <summary>
       /// Copies one value to the five configuration children, matching columns 11 to 15.
       /// </summary>
       private void ConfiguracionOpciones(bool estatus)
       {
           chkbConfigAcceso.Checked = estatus;
           chkbConfigUsuarios.Checked = estatus;
           chkbConfigFacturacion.Checked = estatus;
           chkbConfigLicencia.Checked = estatus;
           chkbConfigOtras.Checked = estatus;
       }

       /// <summary>
       /// Child order matches fields 0 to 7 of the pipe string that the loader reads.
       /// </summary>
       private void MarketingOpciones(bool estatus)
       {
           chkbMark_Facturas.Checked = estatus;
           chkbMark_Pedidos.Checked = estatus;
           chkbMark_Cotizaciones.Checked = estatus;
           chkbMark_Remisiones.Checked = estatus;
           chkbMark_TeamViewer.Checked = estatus;
           chkbMark_Contratos.Checked = estatus;
           chkbMark_Citas.Checked = estatus;
           chkbMark_Clientes.Checked = estatus;
       }

       /// <summary>
       /// Copies one value to both support children, matching pipe fields 8 and 9.
       /// </summary>
       private void SoporteOpciones(bool estatus)
       {
           chkbSop_Recepcion.Checked = estatus;
           chkbSop_SoporteCitas.Checked = estatus;
       }

       /// <summary>
       /// Copies one value to both consultas children, matching pipe fields 10 and 11.
       /// </summary>
       private void ConsultasMarketingOpciones(bool estatus)
       {
           chkbVisualizarSoloDocumentosAgente.Checked = estatus;
           chkbVisualizarSoloClientesAgente.Checked = estatus;
       }

       private void btnCerrar_Click(object sender, EventArgs e)
       {
           this.Close();
       }

       /// <summary>
       /// Copies the parent's current state to all four concept boxes, so unchecking the parent
       /// also unchecks every concept.
       /// </summary>
       private void ChkCRMConceptos_CheckedChanged(object sender, EventArgs e)
       {
           ChkCRMConcepto1.Checked = ChkCRMConceptos.Checked;
           ChkCRMConcepto2.Checked = ChkCRMConceptos.Checked;
           ChkCRMConcepto3.Checked = ChkCRMConceptos.Checked;
           ChkCRMConcepto4.Checked = ChkCRMConceptos.Checked;
       }

       /// <summary>
       /// Returns 1 when Checked is true and 0 otherwise. Checked is also true for an Indeterminate
       /// three-state box, so that state gives 1 as well.
       /// </summary>
       private int ValidaCheckBoxsCRM(CheckBox Chk)
       {
           if (Chk.Checked) 
           {
               return 1;
           }

           return 0;
       }

       /// <summary>
       /// Disposes the designer's components container only on an explicit dispose, not during
       /// finalization. The base call then releases the form itself.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }
    }

}
