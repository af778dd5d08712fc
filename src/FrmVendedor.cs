/*
 * A dashboard form for one user that, when loaded, fills three pie charts with data returned by
 * ClsMetodosPantallasIniciales queries: follow-ups for the month, clients grouped by sales stage,
 * and conversions with or without a close date. The Load handler awaits the three loaders one
 * after another. Each loader writes its slices straight into its chart and returns a bool; on
 * false the handler puts a placeholder point in that chart and shows a dialog if MensajeError is
 * set. MensajeError is shared and overwritten by every loader, so it is read right after each
 * call.
 */
using MetroFramework.Controls;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SISTEMA_DE_VENTAS
{
    public partial class FrmVendedor : Form
    {
        /// <summary>
        /// Shared query object; after each await its mensajeError and error fields describe that
        /// query and are copied or returned by the loaders.
        /// </summary>
        private ClsMetodosPantallasIniciales MetodosPant = new ClsMetodosPantallasIniciales();
        /// <summary>
        /// Parsed in the constructor; Convert.ToInt32 throws FormatException for non-numeric text
        /// and yields 0 for null.
        /// </summary>
        private int IDUsuario = 0;
        private string MensajeError = string.Empty;
        /// <summary>
        /// Set before the first await and cleared after the third, so a Load that arrives while the
        /// loaders are pending shows a message instead of starting a second run.
        /// </summary>
        private bool IsBackgroundRunning = false;

        public FrmVendedor(string IDUsuarioSB)
        {
            InitializeComponent();
            IDUsuario = Convert.ToInt32(IDUsuarioSB);
        }

        /// <summary>
        /// The loads run in sequence, and under the WinForms synchronization context each await
        /// resumes on the UI thread, so the chart writes inside the loaders happen there.
        /// </summary>
        private async void FrmVendedores_Load(object sender, EventArgs e)
        {
            if (!IsBackgroundRunning)
            {
                IsBackgroundRunning = true;
                var result = await CargarSeguimientosMes();
                if (!result)
                {
                    SetDefaultChart(ChSeguimientosMes);
                    if (!string.IsNullOrEmpty(MensajeError))
                    {
                        MostrarMensaje("Error", string.Concat("Mensaje de error: ", MensajeError));
                    }
                }
                // The MensajeError checked below is the one this loader sets, not the one from the
                // follow-up query.
                var result1 = await CargarClientesEtapas();
                if (!result1)
                {
                    SetDefaultChart(ChClientesEtapas);
                    if (!string.IsNullOrEmpty(MensajeError))
                    {
                        MostrarMensaje("Error", string.Concat("Mensaje de error: ", MensajeError));
                    }
                }
                var result2 = await CargarConversionesFecha();
                if (!result2)
                {
                    SetDefaultChart(ChConversionesFecha);
                    if (!string.IsNullOrEmpty(MensajeError))
                    {
                        MostrarMensaje("Error", string.Concat("Mensaje de error: ", MensajeError));
                    }
                }
                IsBackgroundRunning = false;
            }
            else
            {
                MostrarMensaje("Error", "Ya existe una actualización en proceso.");
            }
        }

        /// <summary>
        /// Reads the two counts from the first row and draws them as percentages. Example: 3 done
        /// and 1 not done gives 3 / 4 * 100 = 75 and 100 - 75 = 25, labelled "75.00%" and "25.00%".
        /// Math.Round on decimal rounds halves to even, so 62.5 is labelled "62.00%".
        /// </summary>
        private async Task<bool> CargarSeguimientosMes()
        {
            try
            {
                DataTable DT = await MetodosPant.SELECT_SeguimientosMes(IDUsuario);
                MensajeError = !string.IsNullOrEmpty(MetodosPant.mensajeError) ? MetodosPant.mensajeError : string.Empty;
                if (ValidarDT(DT))
                {
                    decimal CantSeguimientos = Convert.ToDecimal(DT.Rows[0]["SeguimientosRealizados"]);
                    decimal CantNoRealizado = Convert.ToDecimal(DT.Rows[0]["SeguimientosNoRealizados"]);

                    // Both counts at zero would divide by zero, so that case returns false and the
                    // caller draws the placeholder instead.
                    if (!(CantSeguimientos == 0 && CantNoRealizado == 0))
                    {
                        decimal CantSeguimientosPorcen = (CantSeguimientos / (CantNoRealizado + CantSeguimientos)) * 100;
                        decimal CantNoRealizadoPorcen = 100 - CantSeguimientosPorcen;

                        // The # in the format drops a leading zero, so a share that rounds to 0 is
                        // labelled ".00%".
                        string PorcentajeSeguimientos = string.Format("{0:#.00}%", Math.Round(CantSeguimientosPorcen));
                        string PorcentajeNoRealizados = string.Format("{0:#.00}%", Math.Round(CantNoRealizadoPorcen));

                        // The label shows the rounded share while the slice size uses the
                        // unrounded one. Points[0] is the point just added only while the series
                        // starts empty.
                        ChSeguimientosMes.Series["CantidadClientes"].Points.AddXY(PorcentajeSeguimientos, CantSeguimientosPorcen.ToString());
                        ChSeguimientosMes.Series["CantidadClientes"].Points[0].LegendText = "Seguimientos realizados";

                        // When every follow-up was done the second slice is skipped, so the pie
                        // has a single point and Points[1] is never touched.
                        if (!(CantNoRealizadoPorcen == 0))
                        {
                            ChSeguimientosMes.Series["CantidadClientes"].Points.AddXY(PorcentajeNoRealizados, CantNoRealizadoPorcen.ToString());
                            ChSeguimientosMes.Series["CantidadClientes"].Points[1].LegendText = "Seguimientos sin realizar";
                        }

                        PorcentajeSeguimientos = null;
                        PorcentajeNoRealizados = null;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Null or empty table: returns false when the query flagged an error without a
                    // message, otherwise returns the query's error flag itself.
                    if (MetodosPant.error && string.IsNullOrEmpty(MensajeError))
                    {
                        return false;
                    }
                    return MetodosPant.error;
                }
                DT = null;
            }
            catch (Exception ex)
            {
                // Any exception from the query or from reading the columns ends here, and its text
                // becomes the message the Load handler shows.
                MensajeError = ex.Message;
                return false;
            }
            return MetodosPant.error;
        }

        /// <summary>
        /// Groups rows by idEtapaVenta and draws one slice per stage, sized by its share of all
        /// rows. Example: 10 rows, 4 in one stage and 6 in another, give 40 and 60.
        /// Field&lt;int&gt; throws if the column holds DBNull or another type, which the catch
        /// turns into MensajeError.
        /// </summary>
        private async Task<bool> CargarClientesEtapas()
        {
            try
            {
                DataTable DT = await MetodosPant.SELECT_ClientesEtapas(IDUsuario);
                MensajeError = !string.IsNullOrEmpty(MetodosPant.mensajeError) ? MetodosPant.mensajeError : string.Empty;
                if (ValidarDT(DT))
                {
                    var result = DT.AsEnumerable().GroupBy(x => x.Field<int>("idEtapaVenta"));
                    decimal TotalRegisros = Convert.ToDecimal(DT.Rows.Count);

                    if (!(TotalRegisros == 0))
                    {
                        // Cont is the index of the point just added, used to set its legend; this
                        // holds only if the series was empty before the loop.
                        int Cont = 0;
                        foreach (var item in result)
                        {
                            // The legend uses the Etapa text of the group's first row.
                            var Etapa = item.Select(x => x.Field<string>("Etapa")).First().ToString();
                            decimal Cantidad = Convert.ToDecimal(item.Count());
                            decimal Por = (Cantidad / TotalRegisros) * 100;
                            string Porcentaje = string.Format("{0:#.00}%", Math.Round(Por));

                            ChClientesEtapas.Series["CantidadClientes"].Points.AddXY(Porcentaje, Por.ToString());
                            ChClientesEtapas.Series["CantidadClientes"].Points[Cont].LegendText = Etapa;

                            Cont = Cont + 1;

                            Etapa = null;
                            Porcentaje = null;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (MetodosPant.error && string.IsNullOrEmpty(MensajeError))
                    {
                        return false;
                    }
                    return MetodosPant.error;
                }
                DT = null;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
            return MetodosPant.error;
        }

        /// <summary>
        /// Same steps as the follow-up loader, using the Realizados and NoRealizados columns.
        /// Example: 1 and 2 give 33.33… and 66.66…, labelled "33.00%" and "67.00%".
        /// </summary>
        private async Task<bool> CargarConversionesFecha()
        {
            try
            {
                DataTable DT = await MetodosPant.SELECT_ConversionesFecha(IDUsuario);
                MensajeError = !string.IsNullOrEmpty(MetodosPant.mensajeError) ? MetodosPant.mensajeError : string.Empty;
                if (ValidarDT(DT))
                {
                    decimal CantRealizado = Convert.ToDecimal(DT.Rows[0]["Realizados"]);
                    decimal CantNoRealizado = Convert.ToDecimal(DT.Rows[0]["NoRealizados"]);

                    if (!(CantRealizado == 0 && CantNoRealizado == 0))
                    {
                        decimal CantRealizadoPorcen = (CantRealizado / (CantNoRealizado + CantRealizado)) * 100;
                        decimal CantNoRealizadoPorcen = 100 - CantRealizadoPorcen;

                        string PorcentajeRealizadoPorcen = string.Format("{0:#.00}%", Math.Round(CantRealizadoPorcen));
                        string PorcentajeNoRealizado = string.Format("{0:#.00}%", Math.Round(CantNoRealizadoPorcen));

                        ChConversionesFecha.Series["CantidadClientes"].Points.AddXY(PorcentajeRealizadoPorcen, CantRealizadoPorcen.ToString());
                        ChConversionesFecha.Series["CantidadClientes"].Points[0].LegendText = "Con fecha de cierre preestablecida";

                        if (!(CantNoRealizadoPorcen == 0))
                        {
                            ChConversionesFecha.Series["CantidadClientes"].Points.AddXY(PorcentajeNoRealizado, CantNoRealizadoPorcen.ToString());
                            ChConversionesFecha.Series["CantidadClientes"].Points[1].LegendText = "Sin fecha de cierre preestablecida";
                        }

                        PorcentajeRealizadoPorcen = null;
                        PorcentajeNoRealizado = null;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (MetodosPant.error && string.IsNullOrEmpty(MensajeError))
                    {
                        return false;
                    }
                    return MetodosPant.error;
                }
                DT = null;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
            return MetodosPant.error;
        }

        /// <summary>
        /// Shows a modal message dialog; the using block disposes it once ShowDialog returns.
        /// </summary>
        private void MostrarMensaje(string Titulo, string Mensaje)
        {
            using (Mensajes.FrmMensaje objFrm = new Mensajes.FrmMensaje())
            {
                objFrm.lblTitulo.Text = Titulo;
                objFrm.txtMensaje.Text = Mensaje;
                objFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the dialog's estatus, read after the modal dialog closes and before disposal.
        /// </summary>
        private bool MostrarPregunta(string Titulo, string Mensaje)
        {
            using (Mensajes.FrmPregunta objFrm = new Mensajes.FrmPregunta())
            {
                objFrm.lblTitulo.Text = Titulo;
                objFrm.txtPregunta.Text = Mensaje;
                objFrm.ShowDialog();
                return objFrm.estatus;
            }
        }

        /// <summary>
        /// True only for a non-null table with at least one row; the loaders treat anything else as
        /// no data.
        /// </summary>
        private bool ValidarDT(DataTable DT)
        {
            bool respuesta = false;
            if (!(DT == null))
            {
                if ((DT.Rows.Count > 0))
                {
                    respuesta = true;
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Adds one point with an empty label, and sets the series legend to an error text or a
        /// no-data text based on MensajeError. It must therefore run before the next loader
        /// overwrites MensajeError.
        /// </summary>
        private void SetDefaultChart(Chart ChartControl)
        {
            ChartControl.Series["CantidadClientes"].Points.AddXY(string.Empty, "0.00%");
            ChartControl.Series["CantidadClientes"].LegendText = !string.IsNullOrEmpty(MensajeError) ? "Ocurrió un error al cargar la información" : "Sin registros para mostrar por el momento";
        }
    }
}
