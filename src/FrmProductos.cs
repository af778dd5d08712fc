/*
 * Lets the user pick one product from a catalogue loaded for a given probability value and client,
 * and appends it to a DataTable supplied by the caller. On load the catalogue is fetched
 * asynchronously and bound to the grid. While that call runs, IsBackgroundRunning makes the close,
 * clear, search, check-all and select actions show a wait message instead of acting. Typing in the
 * search box filters the grid by product name or description through the table's default view, and
 * a second DataView is kept on the same filter for the check-all box. Accepting, double-clicking
 * or pressing Enter copies the selected row, when its Ck flag is 1, into the caller's table, sets
 * Estado and closes the form, so the caller reads both after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Mensajes;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmProductos : MetroForm
    {
        /// <summary>
        /// Data-access object whose mensajeError is checked after the query; a non-empty value is
        /// treated as a failed load even when no exception was thrown.
        /// </summary>
        private ClsMetodosProductos MetodosProductos = new ClsMetodosProductos();
        private string IDcatalogo;
        private string estatus = string.Empty;
        private string mensajeError = string.Empty;
        /// <summary>
        /// True only while SELECT_Productos is being awaited; the close, clear, search, check-all
        /// and select paths check it and show a wait message instead of running.
        /// </summary>
        private bool IsBackgroundRunning = false;

        /// <summary>
        /// Catalogue returned by SELECT_Productos; the grid is bound to it, so its DefaultView
        /// filter decides which rows the user sees.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Replaced in the constructor by the caller's table, so the row added in
        /// SeleccionarCatalogo is visible to the caller without copying back.
        /// </summary>
        public DataTable dtProdSel = new DataTable();
        public DataTable dtConceptos = new DataTable();
        /// <summary>
        /// Second view over dt, rebuilt with the same RowFilter as the grid whenever the filter
        /// changes, so the check-all box touches exactly the rows on screen.
        /// </summary>
        private DataView DV = new DataView();

        public Dictionary<string, object> DatosProductos = new Dictionary<string, object>();
        public Dictionary<string, object> CantidadesProductos = new Dictionary<string, object>();

        private string Prob = string.Empty;

        /// <summary>
        /// Sum of Importe over rows whose Ck is 1, written by CalcularTotal.
        /// </summary>
        public decimal Total = 0;

        string busqueda = string.Empty;

        /// <summary>
        /// Becomes true only after a product is appended to dtProdSel, just before the form closes,
        /// so the caller can tell a selection from a plain close.
        /// </summary>
        public bool Estado = false;

        int IdCliente = 0;

        #region Funcionamiento del formulario (no tocar)
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);



        #endregion
        /// <summary>
        /// Probabilidad and IdC are only stored here; they become the arguments of the catalogue
        /// query run on Load.
        /// </summary>
        public FrmProductos(string Probabilidad, int IdC, System.Data.DataTable Dtprod, Dictionary<string, object> ImportesP = null)
        {
            InitializeComponent();
            Prob = Probabilidad;
            IdCliente = IdC;
            dtProdSel = Dtprod;
        }

        /// <summary>
        /// The handler is async void because EventHandler returns void; awaiting keeps the UI
        /// thread free while the catalogue loads.
        /// </summary>
        private async void FrmCamp_Load(object sender, EventArgs e)
        {
            await ListarProductos();
        }

        /// <summary>
        /// Returns true only when the catalogue was bound. The busy flag is cleared on both the
        /// success and the exception path, so a failed load does not leave the form refusing every
        /// action.
        /// </summary>
        private async Task<bool> ListarProductos()
        {
            bool estatus = false;

            try
            {
                IsBackgroundRunning = true;
                dt = await MetodosProductos.SELECT_Productos(Prob, IdCliente);
                IsBackgroundRunning = false;

                if (MetodosProductos.mensajeError.Length > 0)
                {
                    MostrarMensaje("¡AVISO!", "Se genero un error al momento de listar los productos:\n" + MetodosProductos.mensajeError);
                    estatus = false;
                }
                else
                {
                    // Binding dt makes the grid show dt.DefaultView, which is why the search and
                    // clear paths filter through DefaultView as well as DV; DV starts unfiltered
                    // here.
                    DgvCatalogo.DataSource = dt;
                    DV = new DataView(dt);
                    DgvCatalogo.ClearSelection();
                    estatus = true;
                }
            }
            catch (Exception ex)
            {
                IsBackgroundRunning = false;
                MostrarMensaje("¡AVISO!", string.Concat("Se generó un error, intente de nuevo o notifique el siguiente error:\n", ex.Message));
                estatus = false;
            }

            return estatus;
        }

        /// <summary>
        /// Clearing TxtBusq raises TextChanged, which runs BuscarProductos with empty text and sets
        /// the same empty filter again; any exception, such as dt still being null, is discarded.
        /// </summary>
        private void Limpiar()
        {
            try
            {
                dt.DefaultView.RowFilter = "";
                DV = new DataView(dt);
                DV.RowFilter = "";

                TxtBusq.Text = string.Empty;
                TxtBusq.Focus();
                DgvCatalogo.ClearSelection();
            }
            catch (Exception ex)
            {
                string e = ex.Message;
            }
        }

        #region Funcionamiento del formulario (no tocar)
        /// <summary>
        /// Wired to the body panel's MouseDown; mouse capture is released before the message is
        /// sent to the form's own window handle.
        /// </summary>
        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }
        #endregion

        private void BtnAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarCatalogo();
        }

        private void BtnCerrar_Click(object sender, EventArgs e)
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje("¡AVISO!", "Espere a que finalice el proceso.");
            }
            else
                Close();
        }

        /// <summary>
        /// Shows a modal dialog and disposes it once closed; the caller blocks until the user
        /// dismisses it.
        /// </summary>
        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (FrmMensaje Mostrar = new FrmMensaje())
            {
                Mostrar.lblTitulo.Text = Titulo;
                Mostrar.txtMensaje.Text = Mensaje;
                Mostrar.ShowDialog();
            }
        }

        /// <summary>
        /// The answer is read from estatus after ShowDialog returns but before the using block
        /// disposes the dialog.
        /// </summary>
        private bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (FrmPregunta Mostrar = new FrmPregunta())
            {
                Mostrar.lblTitulo.Text = Titulo;
                Mostrar.txtPregunta.Text = Mensaje;
                Mostrar.ShowDialog();
                return Mostrar.estatus;
            }

        }

        /// <summary>
        /// Adds the key or overwrites its value, so a repeated key keeps the latest value instead
        /// of throwing as Dictionary.Add would.
        /// </summary>
        private void ValidarDiccionario(string Key, object Value)
        {
            if (!DatosProductos.ContainsKey(Key))
            {
                DatosProductos.Add(Key, Value);
            }
            else
            {
                DatosProductos[Key] = Value;
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns the check state into 1 or 0, matching the Ck column's TrueValue
        /// and FalseValue; rows hidden by the current search keep their old Ck because DV carries
        /// the same filter.
        /// </summary>
        private void ChkDgv_CheckedChanged(object sender, EventArgs e)
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje("¡AVISO!", "Espere a que finalice el proceso.");
            }
            else
            {


                if (DV != null && dt.Rows.Count > 0)
                {
                    foreach (DataRowView fila in DV)
                        fila["Ck"] = Convert.ToInt32(ChkDgv.Checked);
                }
            }
        }

        private void BtnLimpiar_Click(object sender, EventArgs e)
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje("¡AVISO!", "Espere a que finalice el proceso.");
            }
            else
                Limpiar();
        }

        /// <summary>
        /// Only rows with Ck equal to 1 and a non-null Importe count: rows (Ck 1, 10.50), (Ck 0,
        /// 5), (Ck 1, 2) give 12.50, shown as Importe: $12.50 in a culture that uses a period.
        /// Nothing is written while the label has no handle or is disposed, and Invoke moves the
        /// update onto the UI thread when called from another thread.
        /// </summary>
        private void CalcularTotal()
        {
            if (!LblTotImporte.IsDisposed && LblTotImporte.IsHandleCreated == true)
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    Total = dt.AsEnumerable()
                        .Where(row => row["Importe"] != DBNull.Value && row.Field<int>("Ck") == 1)
                        .Sum(row => Convert.ToDecimal(row["Importe"]));


                    if (LblTotImporte.InvokeRequired)
                    {
                        LblTotImporte.Invoke((MethodInvoker)(() =>
                        {
                            LblTotImporte.Text = string.Format("Importe: ${0}", Total);
                        }));
                    }
                    else
                    {
                        LblTotImporte.Text = string.Format("Importe: ${0}", Total);
                    }
                }
            }

        }

        private void DgvCatalogo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        private void DgvCatalogo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// Runs on every keystroke, so the filter follows the text as it is typed.
        /// </summary>
        private void TxtBusq_TextChanged(object sender, EventArgs e)
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje("¡AVISO!", "Espere a que finalice el proceso.");
            }
            else
                BuscarProductos();
        }

        private void BuscarProductos()
        {
            try
            {
                busqueda = string.Empty;

                // Quotes are doubled because the text is placed inside a RowFilter string literal:
                // o'ring becomes '%o''ring%'.
                var txt = TxtBusq.Text.Trim().Replace("'", "''");

                // Empty or all-space text leaves busqueda empty, which removes the filter and
                // shows every row.
                if (txt.Length >= 1)
                {
                    busqueda = string.Format("nombreProducto LIKE '%{0}%' OR descripcionProducto LIKE '%{0}%'", txt);
                }

                // The grid's view and DV get the same expression so the visible rows and the
                // check-all scope stay equal; an expression that fails to parse throws here and
                // the catch discards it.
                dt.DefaultView.RowFilter = busqueda;
                DV = new DataView(dt);
                DV.RowFilter = busqueda;
            }
            catch (Exception ex)
            {
                var m = ex.Message;
            }
        }

        /// <summary>
        /// Applies only to the Importe column while it has the C2 format. Text such as $1,234.50
        /// parses under a culture using $ and those separators and is committed; text such as abc
        /// cancels validation and keeps focus in the cell. AcceptChanges marks every pending change
        /// in dt as unchanged, not only this cell's.
        /// </summary>
        private void DgvCatalogo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                var Columna = DgvCatalogo.Columns[e.ColumnIndex];

                if (e.ColumnIndex >= 0 && Columna.Name.Equals("Importe"))
                {
                    if (Columna.DefaultCellStyle.Format == "C2")
                    {
                        string number = e.FormattedValue.ToString();
                        decimal val = 0;

                        if (!decimal.TryParse(number, NumberStyles.Currency, CultureInfo.CurrentCulture, out val))
                        {
                            e.Cancel = true;
                            MostrarMensaje("¡AVISO!", "No se permiten letras en este campo.");
                        }
                        else
                        {
                            DgvCatalogo.EndEdit();
                            dt.AcceptChanges();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var m = ex.Message;
            }
        }

        private void DgvCatalogo_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SeleccionarCatalogo();
        }

        /// <summary>
        /// Marking Enter handled stops the grid from moving to the next row, so the KeyPress that
        /// follows still acts on the row the user was on.
        /// </summary>
        private void DgvCatalogo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }
        }

        private void DgvCatalogo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                SeleccionarCatalogo();
            }
        }

        /// <summary>
        /// Rows are counted through dt.DefaultView, so a search that hides every row is reported as
        /// an empty catalogue.
        /// </summary>
        private void SeleccionarCatalogo()
        {
            if (IsBackgroundRunning)
            {
                MostrarMensaje("¡AVISO!", "Espere a que finalice el proceso.");
            } 
            else
            {
                try
                {
                    if (dt.DefaultView.Count > 0)
                    {
                        if (DgvCatalogo.SelectedRows.Count > 0)
                        {
                            // MultiSelect is off and whole rows are selected, so index 0 is the
                            // single selected row. Its col1 value is cast straight to int; a
                            // non-int Codigo makes the cast throw and the catch leaves the form
                            // open.
                            DataGridViewRow row = DgvCatalogo.SelectedRows[0];

                            //id de producto
                            var id = (int)row.Cells["col1"].Value;
                            // Only rows matching both the Ck=1 and Codigo conditions are copied.
                            // If none match, CopyToDataTable throws InvalidOperationException, the
                            // catch below discards it, and the form stays open with nothing added.
                            DataTable newDt = dt.Select($"Ck=1 AND Codigo = {id}").CopyToDataTable();

                            // dtProdSel is the caller's own table from the constructor, so the new
                            // row appears there directly. It takes the catalogue's columns that it
                            // lacks, so that every column assigned below exists.
                            foreach (DataColumn columna in newDt.Columns)
                                if (!dtProdSel.Columns.Contains(columna.ColumnName)) dtProdSel.Columns.Add(columna.ColumnName, columna.DataType);
                            // Selecting the same product in a later opening adds another row;
                            // nothing here checks dtProdSel for an existing Codigo.
                            DataRow newDr = dtProdSel.NewRow();
                            // Each catalogue column is copied; its Id lands in the caller's ID column,
                            // since column names are matched without regard to case.
                            foreach (DataColumn columna in newDt.Columns)
                                newDr[columna.ColumnName] = newDt.Rows[0][columna];

                            dtProdSel.Rows.Add(newDr);

                            // Estado is set before Close so the caller, reading it after the
                            // dialog returns, sees that a row was added.
                            Estado = true;
                            Close();
                        }
                        else
                        {
                            MostrarMensaje("¡AVISO!", "Debe de seleccionar un producto / servicio.");
                        }
                    }
                    else
                    {
                        MostrarMensaje("¡AVISO!", "Debe existir al menos un productoo un servicio.");
                    }
                }
                catch (Exception ex)
                {
                    var m = ex.Message;
                }
            }
            
        }
    }
}
