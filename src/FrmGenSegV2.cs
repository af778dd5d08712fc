/*
 * Manages the product list of a follow-up record held in a form. A DataTable (dtProd) backs the
 * grid DgvProductos, and two dictionaries keyed by product id strings, CantidadesProductos and
 * DatosSeguimiento, carry edited quantities and per-product follow-up values. Grid edits go into
 * CantidadesProductos, and ActualizarColumnaCantidades copies them back into the table.
 * GuardarRelProdSeg then replaces the stored product links for modNumeroGlobal with the table's
 * rows. CellBeginEdit must run before CellEndEdit, because the value it captures is what a
 * rejected amount is restored to. The form also opens contact and client dialogs.
 */
namespace SISTEMA_DE_VENTAS
{
    using MetroFramework.Forms;
    using SISTEMA_DE_VENTAS.Properties;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class FrmGenSegV2 : MetroForm
    {
        /// <summary>
        /// Opens the contact picker for the loaded client. When the picker confirms, it stores the
        /// chosen contact id and data and shows the name, four phones and the email in the labels.
        /// </summary>
        private void SELECT_ContactoCliente()
        {
            try
            {
                // Both a client name in the label and a positive IdCliente are required, so a form
                // with no client shows a message instead of opening the dialog.
                if (!string.IsNullOrEmpty(LblRazonSocial.Text) && IdCliente > 0)
                {
                    using (FrmContactoCliente FC = new FrmContactoCliente(IdCliente.ToString()))
                    {
                        FC.ShowDialog();
                        // When estatus is false the dialog was closed without a choice, and the
                        // previous contact and labels stay as they were.
                        if (FC.estatus)
                        {
                            IdContacto = FC.IdContacto;
                            DatosContactos = FC.datosContactoCliente;
                            // A null field yields a null string through ?., and the label then
                            // shows blank.
                            LblContacto.Text = DatosContactos["cNombre"]?.ToString();
                            LblTel1.Text = DatosContactos["cTelefono1"]?.ToString();
                            LblTel2.Text = DatosContactos["cTelefono2"]?.ToString();
                            LblTel3.Text = DatosContactos["cTelefono3"]?.ToString();
                            LblTel4.Text = DatosContactos["cTelefono4"]?.ToString();
                            LblCorreo.Text = DatosContactos["cCorreo"]?.ToString();
                        }
                    }
                }
                else
                    MostrarMensaje(Resources.MsgTitle, Resources.MsgNoContactoCliente);
            }
            catch (Exception ex)
            {
                MostrarMensaje(Resources.MsgTitleCatch, Resources.MsgExceptionMessage + ex.Message);
            }
        }

        /// <summary>
        /// Shows the client information dialog modally for the current IdCliente, with no check
        /// that a client is loaded.
        /// </summary>
        private void InfoCliente()
        {
            using (FrmInfoCliente FIC = new FrmInfoCliente(IdCliente.ToString()))
            {
                FIC.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected grid rows from dtProd, drops their
        /// entries from both dictionaries and recomputes the total.
        /// </summary>
        private void QuitarProductos()
        {
            try
            {
                if (DgvProductos != null && DgvProductos.Rows.Count > 0 && dtProd != null && dtProd.Rows.Count > 0)
                {
                    // Picks the singular or plural word for the question according to how many
                    // rows are selected.
                    string RowStr = DgvProductos.SelectedRows.Count > 1 ? Resources.MsgRows : Resources.MsgRow;
                    if (MostrarPregunta(Resources.MsgTitle, Resources.DeleteRows + RowStr + " ?"))
                    {
                        IsBackgroundRunning = true;
                        // Selected rows are matched to table rows by the Id column, and the set
                        // collapses duplicate ids.
                        ISet<int> selectedIds = new HashSet<int>();
                        foreach (DataGridViewRow row in DgvProductos.SelectedRows)
                        {
                            selectedIds.Add(Convert.ToInt32(row.Cells[Resources.Id].Value));
                        }

                        // Matching rows are collected with ToList before Delete is called, so the
                        // table is not changed while it is being enumerated.
                        dtProd.AsEnumerable().Where(x => selectedIds.Contains(Convert.ToInt32(x[Resources.Id]))).ToList().ForEach(x => x.Delete());

                        // AcceptChanges removes the rows marked as deleted, so Rows.Count below
                        // counts only what remains. The view is rebuilt over the trimmed table.
                        dtProd.AcceptChanges();
                        DVProd = new DataView(dtProd);

                        // With no products left, the header checkbox is cleared.
                        if (dtProd.Rows.Count < 1)
                        {
                            ChkDgv.Checked = false;
                        }

                        var IdsEliminados = selectedIds.ToList();
                        // Dictionary keys are id strings. For id 42, the keys "42" in
                        // CantidadesProductos and "42_" plus CkTerminado in DatosSeguimiento are
                        // removed.
                        IdsEliminados.ForEach(x => CantidadesProductos.Remove(x.ToString()));
                        IdsEliminados.ForEach(x => DatosSeguimiento.Remove(x.ToString() + "_" + Resources.CkTerminado));
                        IsBackgroundRunning = false;

                        // Runs after the table and dictionaries are trimmed, so the total reflects
                        // only the remaining products.
                        CalcularTotal();
                    }
                }
                else
                    MostrarMensaje(Resources.MsgTitle, Resources.MsgNoRowQuitar);
            }
            catch (Exception ex)
            {
                MostrarMensaje(Resources.MsgTitleCatch, Resources.MsgExceptionMessage + ex.Message);
            }
        }

        /// <summary>
        /// The Delete key removes the selected products, but only when both the grid and the table
        /// have rows.
        /// </summary>
        private void DgvProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (DgvProductos != null && DgvProductos.Rows.Count > 0 && dtProd != null && dtProd.Rows.Count > 0)
                {
                    IsBackgroundRunning = true;
                    if (e.KeyCode == Keys.Delete)
                    {
                        QuitarProductos();
                    }
                    IsBackgroundRunning = false;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje(Resources.MsgTitleCatch, Resources.MsgExceptionMessage + ex.Message);
            }
        }

        /// <summary>
        /// Inserts the key or overwrites its value, so the last call for a key wins.
        /// </summary>
        private void ValidarDiccionarioSeg(string Key, object Value)
        {
            if (!DatosSeguimiento.ContainsKey(Key))
                DatosSeguimiento.Add(Key, Value);
            else
                DatosSeguimiento[Key] = Value;
        }

        /// <summary>
        /// Builds one multi-row insert for rel_seg_prod with modNumeroGlobal as IdSeg in every row.
        /// It returns false for an empty table, an unparsable row or a failed delete, and otherwise
        /// returns the insert's result.
        /// </summary>
        private async Task<bool> GuardarRelProdSeg()
        {
            if (dtProd == null || dtProd.Rows.Count < 1)
            {
                return false;
            }
            string Query = "insert into rel_seg_prod (IdSeg,IdProd,Cantidad) values ";
            modificarDgvNumFilas = false;

            // Starting at null is harmless because += on a null string concatenates as if it were
            // empty.
            string insertQ = null;
            foreach (DataRow product in dtProd.Rows)
            {
                //IdProd
                var IdProd = product[Resources.Id];
                //Cantidad
                var Cantidad = product[Resources.BtnCantidad];

                // Values are parsed with the current culture and then written with the invariant
                // culture, so the SQL literal always uses '.' as the decimal point. For example,
                // "1,5" under a comma-decimal culture becomes 1.5. One unparsable row makes the
                // whole save return false, and the existing links are neither deleted nor replaced.
                if (!long.TryParse(Convert.ToString(IdProd), NumberStyles.Integer, CultureInfo.CurrentCulture, out long idProdNum)
                    || !decimal.TryParse(Convert.ToString(Cantidad), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal cantidadNum))
                {
                    return false;
                }

                // With modNumeroGlobal 7, id 42 and quantity 1.5, this appends "(7, 42, 1.5),".
                insertQ += $"({ modNumeroGlobal }, { idProdNum.ToString(CultureInfo.InvariantCulture) }, { cantidadNum.ToString(CultureInfo.InvariantCulture) }),";
            }

            if (!string.IsNullOrEmpty(insertQ))
            {
                // Existing links are deleted only after every row has parsed. If the delete fails,
                // nothing is inserted.
                if (!await EliminarRelacionProd())
                {
                    return false;
                }
                // Drops the trailing comma left by the last appended tuple.
                Query += insertQ.Substring(0, insertQ.Length - 1);

                return await Tarea.EjecutarSentenciasInsercionAsync(Query);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each quantity from CantidadesProductos into the table rows whose Id string equals
        /// the key. It returns true whenever both collections are non-empty and no exception
        /// occurs, even if no row matched.
        /// </summary>
        private bool ActualizarColumnaCantidades()
        {
            var huboActualizacion = false;
            try
            {
                if (CantidadesProductos.Count > 0 && dtProd.Rows.Count > 0)
                {
                    // Iterates over a snapshot of the dictionary entries.
                    foreach (var cantidad in CantidadesProductos.ToList())
                    {
                        foreach (DataRow row in dtProd.Rows)
                        {
                            if (row[Resources.Id].ToString() == cantidad.Key && row[Resources.BtnCantidad] != cantidad.Value)
                            {
                                row[Resources.BtnCantidad] = cantidad.Value;
                            }
                        }
                    }
                    huboActualizacion = true;
                }
            }
            catch (Exception ex)
            {
                MostrarMensaje(Resources.MsgTitleCatch, Resources.MsgExceptionMessage + ex.Message);
                huboActualizacion = false;
            }
            return huboActualizacion;
        }

        /// <summary>
        /// Same insert-or-overwrite rule as ValidarDiccionarioSeg, applied to the quantity
        /// dictionary.
        /// </summary>
        private void ValidarDiccionarioCantProd(string Key, object Value)
        {
            if (!CantidadesProductos.ContainsKey(Key))
                CantidadesProductos.Add(Key, Value);
            else
                CantidadesProductos[Key] = Value;
        }

        /// <summary>
        /// Handles the end of an edit by column. A quantity edit records the quantities, and an
        /// amount edit is validated and formatted.
        /// </summary>
        private void DgvProductos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var NombreColumna = DgvProductos.Columns[e.ColumnIndex].Name;
            if (NombreColumna == Resources.BtnCantidad)
            {
                // Every row's current quantity is recorded, not just the edited one, so the
                // dictionary mirrors the whole grid after any quantity edit.
                foreach (DataGridViewRow row in DgvProductos.Rows)
                {
                    ValidarDiccionarioCantProd(row.Cells[Resources.Id].Value.ToString(), row.Cells[Resources.BtnCantidad].Value);
                }
            }
            else if (NombreColumna == Resources.Importe)
            {
                // Non-numeric text is rejected and the value captured when the edit began is
                // restored. Empty text is allowed through.
                if (!decimal.TryParse(DgvProductos.CurrentCell.Value.ToString(), out decimal x) && !string.IsNullOrEmpty(DgvProductos.CurrentCell.Value.ToString()))
                {
                    MessageBox.Show(Resources.MsgDecimalPointInvalid, Resources.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DgvProductos.CurrentCell.Value = ValorCeldaImporte;
                }
                else if (DgvProductos.CurrentCell.Value.ToString().Count(c => c == '.') > 1)
                {
                    MessageBox.Show(Resources.MsgMaxDecimalSeparators, Resources.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DgvProductos.CurrentCell.Value = ValorCeldaImporte;
                }

                // Runs after any restore, so a restored numeric value is also reformatted with the
                // PrecisionDecimal format string.
                if (DgvProductos.CurrentCell.Value.ToString().Length > 0 && decimal.TryParse(DgvProductos.CurrentCell.Value.ToString(), out decimal z))
                {
                    DgvProductos.CurrentCell.Value = Convert.ToDecimal(DgvProductos.CurrentCell.Value).ToString(Resources.PrecisionDecimal);
                }
            }
        }

        /// <summary>
        /// Defines the product table's columns, all typed object, with names from resources. Id and
        /// BtnCantidad are the columns the rest of the form looks up. Calling it again on the same
        /// table throws, because the names already exist.
        /// </summary>
        private void CrearTabla()
        {
            dtProd.Columns.Add(Resources.CbId, typeof(object));
            dtProd.Columns.Add(Resources.Id, typeof(object));
            dtProd.Columns.Add(Resources.BtnCantidad, typeof(object));
            dtProd.Columns.Add(Resources.EncProducto, typeof(object));
            dtProd.Columns.Add(Resources.EncClave, typeof(object));
            dtProd.Columns.Add(Resources.EncMarca, typeof(object));
            dtProd.Columns.Add(Resources.EncModelo, typeof(object));
            dtProd.Columns.Add(Resources.EncCodebar, typeof(object));
            dtProd.Columns.Add(Resources.EncCategoria, typeof(object));
            dtProd.Columns.Add(Resources.EncUMedida, typeof(object));
            dtProd.Columns.Add(Resources.EncMinimo, typeof(object));
            dtProd.Columns.Add(Resources.EncDescuento, typeof(object));
            dtProd.Columns.Add(Resources.CostoUnitarioSImpto, typeof(object));
            dtProd.Columns.Add(Resources.Costo, typeof(object));
            dtProd.Columns.Add(Resources.Importe, typeof(object));
            dtProd.Columns.Add(Resources.EncIVA, typeof(object));
            dtProd.Columns.Add(Resources.EncISAN, typeof(object));
            dtProd.Columns.Add(Resources.EncIEPS, typeof(object));
            dtProd.Columns.Add(Resources.EncRetIva, typeof(object));
            dtProd.Columns.Add(Resources.EncRetIsr, typeof(object));
            dtProd.Columns.Add(Resources.EncNota, typeof(object));
            dtProd.Columns.Add(Resources.IVASer, typeof(object));
            dtProd.Columns.Add(Resources.EncSISANSer, typeof(object));
            dtProd.Columns.Add(Resources.EncSIEPSSer, typeof(object));
            dtProd.Columns.Add(Resources.EncSRetIVASer, typeof(object));
            dtProd.Columns.Add(Resources.EncSRetISRSer, typeof(object));
            dtProd.Columns.Add(Resources.EncSTotalSer, typeof(object));
            dtProd.Columns.Add(Resources.EncTotalSumSer, typeof(object));
            dtProd.Columns.Add(Resources.EncSNotaSer, typeof(object));
            dtProd.Columns.Add(Resources.EncIVABM, typeof(object));
            dtProd.Columns.Add(Resources.EncSISANBM, typeof(object));
            dtProd.Columns.Add(Resources.EncSIEPSBM, typeof(object));
            dtProd.Columns.Add(Resources.EncSRetIVABM, typeof(object));
            dtProd.Columns.Add(Resources.EncSRetISRBM, typeof(object));
            dtProd.Columns.Add(Resources.EncSTotalBM, typeof(object));
            dtProd.Columns.Add(Resources.EncTotalSumBM, typeof(object));
            dtProd.Columns.Add(Resources.EncSNotaBM, typeof(object));
            dtProd.Columns.Add(Resources.EncCicloLibre, typeof(object));
        }

        /// <summary>
        /// Captures the cell value before editing begins. CellEndEdit restores this value when an
        /// amount is rejected, and it is captured for any column.
        /// </summary>
        private void DgvProductos_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            ValorCeldaImporte = DgvProductos.CurrentCell.Value;
        }

        /// <summary>
        /// Returns its argument unchanged in every case.
        /// </summary>
        private object ValidarDgvRow(object obj)
        {
            try
            {
                if (obj is float f)
                {

                }
                else if (obj is DateTime dt)
                {

                }
            }
            catch (Exception ex)
            {
                string ErrorMessage = ex.Message;
            }
            return obj;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own resources whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
