/*
 * Prices one support service from its start and end times and, on confirmation, marks it completed
 * and opens a service report. On load, the end time is truncated to whole minutes, the minute span
 * fills txtMinutos, the base price row is fetched and turned into a taxed total, and the extra
 * services are bound to the grid. Later edits to the end time or the minutes box recompute the
 * base total, and ticking grid rows adjusts the extras total step by step. The grand total is
 * never kept as a number: each time it is rebuilt by parsing the two currency labels after
 * removing any "Q".
 */
using MetroFramework.Forms;
using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Data;
using System.Globalization;
using System.Security.Policy;
using System.Windows.Forms;
using static MetroFramework.Drawing.MetroPaint;

namespace SISTEMA_DE_VENTAS.Soporte
{
    public partial class FrmPrecioServicio : MetroForm
    {
        /// <summary>
        /// Created anew by both SELECT methods during Load, and btnCrearCita later uses the
        /// instance for UPDATE_Servicio.
        /// </summary>
        private ClsMetodosSoporte metodosS;
        private ClsMetodos metodos;
        /// <summary>
        /// Holds rows only when the query returned at least one. Row 0 supplies column 0 (kept in
        /// minutos), column 3 (rate multiplied by minutes) and column 5 (tax percentage).
        /// </summary>
        private DataTable dtPreciosServicio;
        private DataTable dtPreciosServicioMayor;
        private DateTime prevTimePicker2;
        /// <summary>
        /// Re-entry guard for RedondearHoraFinal. Setting dtpHoraFinal.Value there fires
        /// ValueChanged again, and the flag makes that nested call skip the rounding.
        /// </summary>
        private bool navigatingDateTimePicker2;
        private double IVA = 0;
        private double precioServicio = 0;
        private double minutos = 0;
        private DataTable dtPrecioSExtra;
        private FrmReporteServicio ventanaRS;
        private DataTable dtServiciosExtraSelect = new DataTable();
        /// <summary>
        /// Filled by the caller before showing the form; index 0 is the service id used for every
        /// database call here.
        /// </summary>
        public string[] datosServicio; 


        public FrmPrecioServicio()
        {
            InitializeComponent();
            navigatingDateTimePicker2 = false;
            // Eighteen slots, indices 0–17; btnCrearCita writes indices 9–12, 14 and 15 and reads
            // indices 0–16.
            datosServicio = new string[18];
        }

        /// <summary>
        /// Order matters: txtMinutos must be filled before SELECT_CalcularPrecioServicio parses it,
        /// and SELECT_PrecioServiciosExtra reads dtPreciosServicio row 0, so it must come after
        /// SELECT_PrecioServicio. If the base table stays null, that read throws, the exception is
        /// swallowed, and the grid stays empty.
        /// </summary>
        private void FrmPrecioServicio_Load(object sender, EventArgs e)
        {
            prevTimePicker2 = dtpHoraFinal.Value;
            navigatingDateTimePicker2 = false;

            RedondearHoraFinal();

            txtMinutos.Text = Convert.ToString(CalcularMinutos().TotalMinutes);

            SELECT_PrecioServicio();

            SELECT_CalcularPrecioServicio();

            SELECT_PrecioServiciosExtra();

            // Example: base label 201.60 and extras label 0 give 201.6, formatted with the current
            // culture's currency.
            lblTotal.Text = (Convert.ToDouble(lblTotalServicio.Text.Replace("Q", "")) + Convert.ToDouble(lblTotalServicioExtra.Text.Replace("Q", ""))).ToString("C", CultureInfo.CurrentCulture);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCrearCita_Click(object sender, EventArgs e)
        {
            double minutosCaja;
            // Non-numeric minutes, such as an empty box, leave the method without saving anything.
            if (!double.TryParse(txtMinutos.Text, out minutosCaja))
                return;

            // The rest of the method runs only when UPDATE_Servicio returns false, the same return
            // value the SELECT methods treat as the path that reads results.
            if (!metodosS.UPDATE_Servicio(Convert.ToInt32(datosServicio[0]), "COMPLETADO", dtpHoraFinal.Value.ToString("yyyy/MM/dd HH:mm"), txtMinutos.Text, "", "CONSULTA"))
            {
                ventanaRS = new FrmReporteServicio();
                metodos = new ClsMetodos();
                // Clears the stored extras for this service before the loop inserts one row per
                // ticked extra.
                metodos.DELETE_Movtos_Servicios_Adicionales(datosServicio[0]);

                datosServicio[9] = DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                datosServicio[10] = dtpHoraInicio.Value.ToString("yyyy/MM/dd HH:mm");
                datosServicio[11] = dtpHoraFinal.Value.ToString("yyyy/MM/dd HH:mm");

                // Hours come from the typed minutes, not the picker span. For example, 90 minutes
                // gives 1.5 and "1.5 Horas", while 60 gives 1 and "1 Hora".
                double horas = minutosCaja / 60;

                if (horas > 1)
                {
                    datosServicio[12] = Math.Round(horas, 2).ToString() + " Horas";
                }
                else
                {
                    datosServicio[12] = Math.Round(horas, 2).ToString() + " Hora";
                }

                datosServicio[14] = lblTotalServicio.Text.Replace("Q", "");
                datosServicio[15] = lblTotalServicioExtra.Text.Replace("Q", "");

                // Every value shifts up one index in the report's array, so report slot 1 gets the
                // service id and slot 0 is not set here. Slot 13 of this array is passed on as the
                // caller left it.
                ventanaRS.datosServicio[1] = datosServicio[0];
                ventanaRS.datosServicio[2] = datosServicio[1];
                ventanaRS.datosServicio[3] = datosServicio[2];
                ventanaRS.datosServicio[4] = datosServicio[3];
                ventanaRS.datosServicio[5] = datosServicio[4];
                ventanaRS.datosServicio[6] = datosServicio[5];
                ventanaRS.datosServicio[7] = datosServicio[6];
                ventanaRS.datosServicio[8] = datosServicio[7];
                ventanaRS.datosServicio[9] = datosServicio[8];
                ventanaRS.datosServicio[10] = datosServicio[9];
                ventanaRS.datosServicio[11] = datosServicio[10];
                ventanaRS.datosServicio[12] = datosServicio[11];
                ventanaRS.datosServicio[13] = datosServicio[12];
                ventanaRS.datosServicio[14] = datosServicio[13];
                ventanaRS.datosServicio[15] = datosServicio[14];
                ventanaRS.datosServicio[16] = datosServicio[15];
                ventanaRS.datosServicio[17] = datosServicio[16];

                // Crear tabla a pasar a Reporte
                DataTable dt = dtPrecioSExtra != null ? dtPrecioSExtra.Clone() : new DataTable();

                // Clone copied only the schema; this loop adds a copy of each row whose CHEC value
                // prints as "True".
                for (int i = 0; dtPrecioSExtra != null && i < dtPrecioSExtra.Rows.Count; i++)
                {
                    if (dtPrecioSExtra.Rows[i]["CHEC"].ToString() == "True")
                    {
                        metodos.INSERT_Movto_Servicio_Extra(datosServicio[0], dtPrecioSExtra.Rows[i]["IDPRECIO"].ToString());

                        dt.Rows.Add(dtPrecioSExtra.Rows[i].ItemArray);
                    }
                }

                //Eliminar columnas para Reporte
                if (dtPrecioSExtra != null)
                {
                    // Removing index 0 twice drops the first two columns of the cloned schema
                    // before the table goes to the report.
                    dt.Columns.RemoveAt(0);
                    dt.Columns.RemoveAt(0);
                }

                ventanaRS.dtServiciosExtra = dt;

                // ShowDialog blocks until the report closes, and only then does this form close.
                ventanaRS.ShowDialog();
                this.Close();
            }
        }
        /// <summary>
        /// Subtracts the full DateTime values, so the dates count as well as the times. On the same
        /// day, 08:00 to 09:30 gives 90 minutes; an end before the start gives a negative span. Any
        /// exception returns a zero TimeSpan.
        /// </summary>
        private TimeSpan CalcularMinutos()
        {
            TimeSpan ts = new TimeSpan();
            DateTime hora1, hora2;

            try
            {
                hora1 = Convert.ToDateTime(dtpHoraInicio.Value);
                hora2 = Convert.ToDateTime(dtpHoraFinal.Value);

                //Ahora restamos para obtener la diferencia 
                ts = hora2.Subtract(hora1);

            }
            catch (Exception)
            {
                
            }

            return ts;
        }
        /// <summary>
        /// dtPreciosServicio is assigned only for a non-empty result. Otherwise it keeps its
        /// previous value, and the price calculation then does nothing while it is null.
        /// </summary>
        private void SELECT_PrecioServicio()
        {
            try
            {
                metodosS = new ClsMetodosSoporte();
                if (!metodosS.SELECT_PrecioServicio("CONSULTA"))
                {
                    if(metodosS.dtPreciosServicio != null)
                        {
                            if (metodosS.dtPreciosServicio.Rows.Count > 0)
                        {
                            dtPreciosServicio = new DataTable();
                            dtPreciosServicio = metodosS.dtPreciosServicio;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The base total is minutes × rate × (1 + tax/100). For example, 90 minutes at rate 2 with
        /// 12% tax gives 180 + 21.6 = 201.6.
        /// </summary>
        private void SELECT_CalcularPrecioServicio()
        {
            try
            {
                if (dtPreciosServicio != null && dtPreciosServicio.Rows.Count > 0)
                {
                        minutos = Convert.ToDouble(dtPreciosServicio.Rows[0][0]);
                        precioServicio = Convert.ToDouble(dtPreciosServicio.Rows[0][3]);
                        IVA = Convert.ToDouble(dtPreciosServicio.Rows[0][5]);

                        // Reads the text box rather than the picker span, so a typed value below
                        // the span is what gets charged. Text that does not parse throws, and the
                        // label keeps its old value.
                        double totalServicio = (Convert.ToDouble(txtMinutos.Text) * precioServicio);
                        double totalIVA = (totalServicio * (IVA / 100));

                        double total = totalServicio + totalIVA;

                        lblTotalServicio.Text = total.ToString("C", CultureInfo.CurrentCulture);
                }
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Passes the base rate from column 3 as the query argument and binds the returned table
        /// straight to the grid. The grid columns find their data through their DataPropertyName
        /// values, such as CHEC and IDPRECIO.
        /// </summary>
        private void SELECT_PrecioServiciosExtra()
        {
            try
            {
                metodosS = new ClsMetodosSoporte();
                if (!metodosS.SELECT_PrecioServiciosExtras(Convert.ToDouble(dtPreciosServicio.Rows[0][3])))
                {
                    if (metodosS.dtPrecioServicioExtra != null)
                    {
                        if (metodosS.dtPrecioServicioExtra.Rows.Count > 0)
                        {
                            dtPrecioSExtra = new DataTable();
                            dtPrecioSExtra = metodosS.dtPrecioServicioExtra;

                            dgvServiciosExtra.DataSource = dtPrecioSExtra;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Drops seconds and fractions from the end time, for example 09:30:45 becomes 09:30:00,
        /// and records the result in prevTimePicker2.
        /// </summary>
        private void RedondearHoraFinal()
        {
            try
            {
                if (!navigatingDateTimePicker2)
                {
                    navigatingDateTimePicker2 = true;
                    TimeSpan ts = dtpHoraFinal.Value - dtpHoraFinal.Value.Date;
                    TimeSpan newTime = TimeSpan.FromMinutes(Math.Floor(ts.TotalMinutes));

                    dtpHoraFinal.Value = dtpHoraFinal.Value.Date + newTime;
                    navigatingDateTimePicker2 = false;
                }

                prevTimePicker2 = dtpHoraFinal.Value;
            }
            catch (Exception)
            {
                navigatingDateTimePicker2 = false;
                // A time-only string parses to today's date at 08:00.
                dtpHoraFinal.Value = Convert.ToDateTime("08:00:00");
            }
        }
        private void dgvDocumentos_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvServiciosExtra_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgvServiciosExtra_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the checkbox edit right away, so CellValueChanged fires on the click instead
            // of when the cell loses focus.
            dgvServiciosExtra.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Changes the extras total by one row's TOTAL instead of summing the whole grid. For
        /// example, with extras at 0 and base at 201.6, ticking a 50 row gives extras 50 and total
        /// 251.6, and unticking it returns extras to 0.
        /// </summary>
        private void dgvServiciosExtra_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == cChec.Index && e.RowIndex != -1)
            {
                double chec = 0;
                double servicio = 0;
                double total = 0;

                chec = Convert.ToDouble(lblTotalServicioExtra.Text.Replace("Q", ""));
                servicio = Convert.ToDouble(lblTotalServicio.Text.Replace("Q", ""));

                if (e.ColumnIndex == 0)
                {
                    if (dgvServiciosExtra.Rows[e.RowIndex].Cells["CHEC"].Value != DBNull.Value && Convert.ToBoolean(dgvServiciosExtra.Rows[e.RowIndex].Cells["CHEC"].Value))
                    {
                        chec = chec + Convert.ToDouble(dgvServiciosExtra.Rows[e.RowIndex].Cells["TOTAL"].Value);
                        total = servicio + chec;
                    }
                    else
                    {
                        // Subtraction happens only while the running extras amount is above zero.
                        if (chec > 0)
                        {
                            chec = chec - Convert.ToDouble(dgvServiciosExtra.Rows[e.RowIndex].Cells["TOTAL"].Value);
                            total = servicio + chec;
                        }                            
                    }

                    lblTotalServicioExtra.Text = chec.ToString("C", CultureInfo.CurrentCulture);
                    lblTotal.Text = total.ToString("C", CultureInfo.CurrentCulture);
                }
            }
        }

        private void dtpHoraFinal_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Hours 8 through 18 pass, so 18:59 is accepted. Any other hour resets the value
                // to today at 08:00, which fires this handler again; that second pass clears the
                // check and does the recalculation.
                if (dtpHoraFinal.Value.Hour < 8 || dtpHoraFinal.Value.Hour > 18)
                {
                    if (dtpHoraFinal.Value.Hour < 8 || dtpHoraFinal.Value.Hour > 18)
                    {
                        dtpHoraFinal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0);
                        return;
                    }
                }

                // Rounding must come before CalcularMinutos so the minute span has no fractional
                // part.
                RedondearHoraFinal();

                txtMinutos.Text = Convert.ToString(CalcularMinutos().TotalMinutes);

                SELECT_CalcularPrecioServicio();

                lblTotal.Text = (Convert.ToDouble(lblTotalServicio.Text.Replace("Q", "")) + Convert.ToDouble(lblTotalServicioExtra.Text.Replace("Q", ""))).ToString("C", CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {

            }
        }

        private void crearTabla()
        {
            try
            {
                
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Adds three string columns named COD, SERVICIO and TOTAL to dtServiciosExtraSelect. A
        /// second call would fail on the duplicate names, and that error is swallowed.
        /// </summary>
        private void ColumnasServiciosExtraSelect()
        {
            try
            {
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "COD";
                dtServiciosExtraSelect.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "SERVICIO";
                dtServiciosExtraSelect.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "TOTAL";
                dtServiciosExtraSelect.Columns.Add(dc);
            }
            catch (Exception)
            {

            }
        }

        private void txtMinutos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters for which char.IsDigit is true reach the box.
            if (!char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void txtMinutos_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Keeps the typed minutes at or below the picker span. For example, with a span of
                // 90, typing 120 resets the box to 90. An empty box makes Convert.ToInt32 throw,
                // and the recalculation is skipped.
                int total = Convert.ToInt32(CalcularMinutos().TotalMinutes), cajaMinutos = Convert.ToInt32(txtMinutos.Text);

                if(cajaMinutos <= total)
                {
                    Console.WriteLine("Correcto");
                }
                else
                {
                    txtMinutos.Text = total.ToString();
                    Console.WriteLine("Incorrecto, ");
                }

                // Recomputes the base total from the possibly clamped minutes, then rebuilds the
                // grand total from both labels.
                SELECT_CalcularPrecioServicio();

                lblTotal.Text = (Convert.ToDouble(lblTotalServicio.Text.Replace("Q", "")) + Convert.ToDouble(lblTotalServicioExtra.Text.Replace("Q", ""))).ToString("C", CultureInfo.CurrentCulture);

            }
            catch (Exception)
            {

            }
        }

        private void plServicio_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
