/*
 * Lists inventory movements for one contract, concept code and date range, and lets the user tick
 * rows to either record them as invoiced or hand their ids back to the caller. The constructor
 * turns the caller's MMovimientos list into a comma-joined id list of movements held by other
 * contracts. Load creates ClsMetodos and calls DatosTabla, which builds a SELECT from three shared
 * StringBuilders, leaves out those ids and pre-ticks rows already in this contract's own list. The
 * countMov, countTot and countCant counters are set by DatosTabla and then adjusted by the
 * CellValueChanged handler on every tick change. The context menu inserts ticked rows into
 * MVI_ALMACEN and reloads; Salir copies ticked ids into movExcluido before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Clases;
using SISTEMA_DE_VENTAS.Modelos;

namespace SISTEMA_DE_VENTAS.Catalogos
{
    public partial class FrmVentAuxMov : MetroFramework.Forms.MetroForm
    {

        /// <summary>
        /// Win32 imports used together by MoverVentana_MouseDown, which is attached to panel1's
        /// MouseDown.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);


        #region Variables
        private string idContrato;
        /// <summary>
        /// fI and fF are placed as text inside quoted SQL date comparisons, so they must be in a
        /// form the server converts to DATE.
        /// </summary>
        private string fI, fF, codConcepto, tipoContratoMovto;
        private bool error;
        /// <summary>
        /// Current culture's short date pattern, used in the SQL FORMAT call so that
        /// Convert.ToDateTime, running under the same culture, can parse the returned text.
        /// </summary>
        private string sysFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        /// <summary>
        /// Has one column, cIdMov, added in the constructor; btnSalir_Click fills it with the ids
        /// of ticked rows for the caller to read after the form closes.
        /// </summary>
        public DataTable movExcluido = new DataTable();
        ClsMetodos metodos;
        public DataTable movs;

        /// <summary>
        /// Comma-joined ids of movements belonging to other contracts; stays empty when there are
        /// none, and DatosTabla then adds no NOT IN clause.
        /// </summary>
        private string idsUsuados = "";
        /// <summary>
        /// Assigned only when the list passed in is non-empty, otherwise it stays null, which
        /// DatosTabla checks for.
        /// </summary>
        private List<MMovimientos> mmovs; 
        #endregion

        /// <summary>
        /// countMov counts ticked rows and countTot counts all loaded rows; countCant is the sum of
        /// ticked quantities, each rounded to two decimals.
        /// </summary>
        private int countMov = 0, countTot = 0;
        private double countCant = 0;

        private CheckBox headerCheckBox = new CheckBox();
        /// <summary>
        /// These builders are shared by DatosTabla and tsmiFacturados_Click, and each clears them
        /// before use.
        /// </summary>
        private StringBuilder tablaSB = new StringBuilder();
        private StringBuilder camposSB = new StringBuilder();
        private StringBuilder whereSB = new StringBuilder();
        private StringBuilder contenidoSB = new StringBuilder();
        /// <summary>
        /// Set to true as soon as the user confirms marking, whether or not any insert succeeds.
        /// </summary>
        public bool estatusMarcarFacturado = false;

        public FrmVentAuxMov(string fI, string fF, string codConcepto, string idContrato, DataTable movExcluidoFact, List<MMovimientos> mMovimientos, string tipoContrato, int extLlamada = 0)
        {
            // frmConfig runs after InitializeComponent so its settings override the designer's.
            InitializeComponent();
            frmConfig();
            this.idContrato = idContrato;
            this.fI = fI;
            this.fF = fF;
            this.codConcepto = codConcepto;

            movExcluido.Columns.Add("cIdMov");

            List<string> list = new List<string>();

            tipoContratoMovto = tipoContrato;

            idsUsuados = "";

            if (mMovimientos.Count > 0)
            {
                mmovs = mMovimientos;

                // Only entries whose trimmed IdContrato differs from this contract add ids, taken
                // from the first column of each row. Example: A holds 5 and 7, B holds 9,
                // idContrato "B" gives idsUsuados "5,7".
                foreach (var mov in mMovimientos)
                {
                    if(!mov.IdContrato.Trim().Equals(idContrato.Trim()))
                        foreach (DataRow item in mov.Movimientos.Rows)
                        {
                            list.Add(item[0].ToString());
                        }
                }
            }

            if (list.Count > 0)
            {
                idsUsuados = string.Join(",", list);
            }
        }

        private void FrmVentAuxMov_Load(object sender, EventArgs e)
        {
            // metodos has to exist before DatosTabla runs its query, so it is created here and not
            // in the constructor.
            metodos = new ClsMetodos();
            DatosTabla();
        }

        private void MoverVentana_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is released first, then the message goes to this form's own handle.
            ReleaseCapture();
            SendMessage(this.Handle, 274, 61458, 0);
        }

        private void frmConfig() {
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Resizable = false;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien; null is returned unchanged.
        /// </summary>
        private static string LimpiarSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only an integer, with surrounding spaces trimmed and invariant culture, and
        /// returns its canonical text, so " 042" becomes "42". Null or any other text throws
        /// FormatException, which the caller's catch turns into a message box.
        /// </summary>
        private static string NumeroSql(string valor)
        {
            long numero;
            if (!long.TryParse(valor == null ? null : valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                throw new FormatException();
            return numero.ToString(CultureInfo.InvariantCulture);
        }

        private void DatosTabla()
        {
            try
            {
                // Clearing the grid and the builders lets this method run again after marking
                // without duplicating rows or SQL fragments.
                if (dgvDocsYMovs.Rows.Count > 0)
                {
                    dgvDocsYMovs.Rows.Clear();
                }
                tablaSB.Clear();
                camposSB.Clear();
                whereSB.Clear();

                #region Tablas
                tablaSB.AppendLine("EN_MOVTOINV (NOLOCK)");
                tablaSB.AppendLine("");
                tablaSB.AppendLine(" INNER JOIN PAR_Inventarios (NOLOCK)");
                tablaSB.AppendLine(" ON COD_INVENTARIO = Par_Cod_Inventario");

                tablaSB.AppendLine("");
                tablaSB.AppendLine(" LEFT JOIN PAR_UNIMED (NOLOCK)");
                tablaSB.AppendLine(" ON Par_Cod_UniMed = id_unidad");
                #endregion

                #region Campos
                camposSB.AppendLine("");
                camposSB.AppendLine("id_movimiento, ");
                camposSB.AppendLine("Par_Nombre_Inventario, ");
                camposSB.AppendLine("Cpt_Cantidad, ");
                camposSB.AppendLine("Par_Nombre_UniMed, ");
                camposSB.AppendLine("Cpt_Serie, ");
                camposSB.AppendLine("Cpt_Folio, ");
                camposSB.AppendLine("FORMAT(Cpt_Fecha, '" + sysFormat + "') AS Cpt_Fecha, ");
                camposSB.AppendLine("Par_Cod_Inventario, ");
                camposSB.AppendLine("Cpt_ALMACEN, ");
                camposSB.AppendLine("Par_Cod_UniMed, ");
                camposSB.AppendLine("CIDDOCUMENTO ");
                #endregion

                #region Condiciones
                // Rows must match the concept code, fall within fI..fF by date only, and have this
                // contract as both assignment and transfer receiver.
                whereSB.AppendLine("WHERE");
                whereSB.AppendLine("CVE_CONCEPTO_CPTO = " + NumeroSql(codConcepto) + "");
                whereSB.AppendLine("AND CONVERT(DATE, Cpt_Fecha) >= '" + LimpiarSql(fI) + "'");
                whereSB.AppendLine("AND CONVERT(DATE, Cpt_Fecha) <= '" + LimpiarSql(fF) + "'");
                whereSB.AppendLine("AND CID_ASIGNACION = '" + LimpiarSql(idContrato) + "' ");
                whereSB.AppendLine("AND CID_RECEPCION_TRASPASO = '" + LimpiarSql(idContrato) + "' ");
                if (idsUsuados.Length > 0)
                {
                    // Each id is re-validated through NumeroSql; "5,7" yields AND id_movimiento
                    // NOT IN (5,7).
                    whereSB.AppendLine(" AND id_movimiento NOT IN (" + string.Join(",", idsUsuados.Split(',').Select(id => NumeroSql(id))) + ")");
                }
                else
                {
                    whereSB.AppendLine(idsUsuados);
                }
                #endregion

                // Keeps only inventory codes that are marked active in FACPRECIOS_INVENTARIO.
                whereSB.AppendLine("AND COD_INVENTARIO IN (");
                whereSB.AppendLine("SELECT [COD] FROM [FACPRECIOS_INVENTARIO] (NOLOCK) WHERE ACTIVO = 'S'");
                whereSB.AppendLine(")");

                // Counters are reset before loading so a reload recomputes them from scratch.
                countMov = 0;
                countTot = 0;
                countCant = 0;

                DataTable dt = metodos.getSelectQueryDataTableCon(tablaSB.ToString(), camposSB.ToString(), whereSB.ToString(), ref error);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable movsDT = new DataTable();
                    // movsDT holds this contract's previously chosen movements; if there are none
                    // it stays an empty table and no row is pre-ticked.
                    if (mmovs != null && mmovs.Find(x => x.IdContrato == idContrato) != null)
                    {
                        movsDT = mmovs.Find(x => x.IdContrato == idContrato).Movimientos;
                    }

                    foreach (DataRow item in dt.Rows)
                    {
                        bool check = false;

                        foreach (DataRow movRow in movsDT.Rows)
                        {
                            // Ids are compared as strings from the first column. Each match ticks
                            // the row and adds its rounded quantity, so 2.456 adds 2.46.
                            if (movRow[0].ToString().Equals(item[0].ToString()))
                            {
                                check = true;
                                countMov++;
                                countCant += Math.Round(Convert.ToDouble(item[2]), 2);
                            }
                        }

                        countTot++;

                        // Values are given in grid column order, cCheck first and cCIDDOCUMENTO
                        // last.
                        dgvDocsYMovs.Rows.Add(check, item["Par_Cod_Inventario"],
                            item["Par_Nombre_Inventario"], item["Cpt_Cantidad"].ToString(),
                            item["Par_Nombre_UniMed"].ToString(), item["Cpt_Serie"].ToString(),
                            item["Cpt_Folio"].ToString(), Convert.ToDateTime(item["Cpt_Fecha"].ToString()),
                            item["id_movimiento"].ToString(), item["Cpt_ALMACEN"].ToString(), item["Par_Cod_UniMed"].ToString(),
                            item["CIDDOCUMENTO"].ToString());

                        dgvDocsYMovs.Columns[6].DefaultCellStyle.Format = sysFormat;
                    }

                    // Shown as ticked over total, for example "3/10".
                    lblCantMov.Text = string.Format("{0}/{1}", countMov, countTot);
                    lblCantTotal.Text = string.Format("{0}", countCant);
                }
                else
                {
                    // An empty or null result only reveals the "no movements" label; the counters
                    // stay at zero.
                    lbError.Visible = true;
                }

            }
            catch (Exception)
            {
                MessageBox.Show("No es posible cargar la información.", "Aviso",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Invokes the control's protected SetStyle through reflection, and does nothing if that
        /// method is not found.
        /// </summary>
        private void ChangeControlStyles(Control ctrl, ControlStyles flag, bool value)
        {
            MethodInfo methodinfo = ctrl.GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic);

            if (methodinfo != null)
            {
                methodinfo.Invoke(ctrl, new object[] { flag, value });
            }
        }

        private void dgvDocsYMovs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A checkbox cell normally commits its value only when it loses focus; committing here
            // makes CellValueChanged fire on each click so the counters update at once.
            dgvDocsYMovs.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void chkbTodos_Click(object sender, EventArgs e)
        {
            if (chkbTodos.CheckState == CheckState.Checked)
            {
                // Each cell that changes raises CellValueChanged, which keeps the counters in
                // step.
                changeStatusDGV(dgvDocsYMovs, true);
            }
            else
            {
                changeStatusDGV(dgvDocsYMovs, false);
            }
        }

        private void dgvDocsYMovs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the cCheck column matters here; changes in header rows and other columns are
            // ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                var row = dgvDocsYMovs.Rows[e.RowIndex];
                if (Convert.ToBoolean(row.Cells[e.ColumnIndex].Value))
                {
                    countMov++;
                    countCant += Math.Round(Convert.ToDouble(row.Cells[3].Value), 2);
                }
                else
                {
                    countMov--;
                    countCant -= Math.Round(Convert.ToDouble(row.Cells[3].Value), 2);
                }

                lblCantMov.Text = string.Format("{0}/{1}", countMov, countTot);
                lblCantTotal.Text = string.Format("{0}", Math.Round(countCant, 2));
            }
        }

        private void dgvDocsYMovs_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on headers (index -1) are ignored; a right click moves the current cell to
            // that row if it is not already selected, then opens the menu at the cursor.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
           {
                    DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];

                    if (!row.Selected)
                    {
                        dgvDocsYMovs.CurrentCell = row.Cells[e.ColumnIndex];
                    }

                    Point p = dgvDocsYMovs.PointToClient(Cursor.Position);
                    cmsOpciones.Show(dgvDocsYMovs, p);
                }

            }

        }

        private void tsmiFacturados_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Desea marcar como facturados los movimientos seleccionados", "Facturados", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    tablaSB.Clear();
                    camposSB.Clear();
                    whereSB.Clear();

                    metodos = new ClsMetodos();
                    string formatoFechaSql = metodos.getFormatoFechaSql();
                    string medioPago = "O";

                    estatusMarcarFacturado = true;

                    // Builds one insert per ticked row: movement id, tipoContratoMovto, today's
                    // date in the format getFormatoFechaSql returns, CIDDOCUMENTO as the original
                    // id, the contract, and medio de pago "O".
                    foreach (DataGridViewRow row in dgvDocsYMovs.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["cCheck"].Value))
                        {
                            tablaSB.Clear();
                            camposSB.Clear();
                            contenidoSB.Clear();

                            tablaSB.AppendLine("MVI_ALMACEN");

                            camposSB.AppendLine("id_movimiento, ");
                            camposSB.AppendLine("Cve_Cptop_Movto,");
                            camposSB.AppendLine("Fch_Movimiento, ");
                            camposSB.AppendLine("id_Movimiento_Original, ");
                            camposSB.AppendLine("CID_ASIGNACION, ");

                            camposSB.AppendLine("Medio_Pago");

                            // The id and CIDDOCUMENTO go in without quotes, taken straight from
                            // the grid cells.
                            contenidoSB.AppendLine(string.Format("{0},", row.Cells["cIdMov"].Value));
                            contenidoSB.AppendLine("'" + LimpiarSql(tipoContratoMovto) + "',");
                            contenidoSB.AppendLine("'" + DateTime.Today.ToString(formatoFechaSql) + "',");
                            contenidoSB.AppendLine(string.Format("{0},", row.Cells["cCIDDOCUMENTO"].Value));
                            contenidoSB.AppendLine("'" + LimpiarSql(idContrato) + "',");
                            contenidoSB.AppendLine("'" + medioPago + "'");

                            // A true return from setInsertQueryCon is taken as failure:
                            // metodos.mensaje is shown and the loop stops, so rows already
                            // inserted remain.
                            if (metodos.setInsertQueryCon(tablaSB.ToString(), camposSB.ToString(), contenidoSB.ToString()))
                            {
                                MessageBox.Show(string.Format("Ocurrió un error al insertar el movimiento {0}" + Environment.NewLine
                                    , row.Cells["cIdMov"].Value) + metodos.mensaje
                                    , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                    }
                    // Reloads the grid and recomputes the counters after the inserts.
                    DatosTabla();
                }
            }
            catch (Exception)
            {

            }

        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Ticked ids are added to movExcluido, on top of any rows already in it, before the
            // form closes.
            if (dgvDocsYMovs.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvDocsYMovs.Rows)
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        movExcluido.Rows.Add(row.Cells["cIdMov"].Value.ToString());
                    }
                }
            }

            Close();
        }

        #region Metodo 2
        /// <summary>
        /// Writes only to cells whose value differs, so CellValueChanged fires once per real change
        /// and counters are not counted twice. Example: with 3 of 10 ticked, selecting all writes 7
        /// cells and countMov goes from 3 to 10.
        /// </summary>
        private void changeStatusDGV(DataGridView DGV, bool status)
        {
            foreach (DataGridViewRow item in DGV.Rows)
            {
                if (Convert.ToBoolean(item.Cells[0].Value) != status)
                {
                    item.Cells[0].Value = status;
                }
            }
        } 
        #endregion

    }
}
