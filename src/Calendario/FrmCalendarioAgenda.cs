/*
 * Shows a month calendar of appointments with a slide-in panel that lists one day's appointments.
 * GeneraCalendario asks clsFuncionesCalendario for per-day totals and builds a 6-week grid. Each
 * week takes two grid rows: a thin row of day numbers, then a taller row whose text and colour
 * summarise that day. Double-clicking a summary cell either fills the side panel or raises
 * DataSent1 with the day's tables, depending on mostrar. Right-click menus create, reschedule or
 * delete appointments, and each action that changes data rebuilds the whole grid. metodo sizes the
 * rows from the height in ventana, which the constructor or DelegadoCalendario supplies.
 */
using MetroFramework;
using MetroFramework.Controls;
using SISTEMA_DE_VENTAS.Mensajes;
using SISTEMA_DE_VENTAS.Modelos;
using SISTEMA_DE_VENTAS.Modelos.MCalendarioAgenda;
using SISTEMA_DE_VENTAS.Properties;
using SISTEMA_DE_VENTAS.Soporte;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Calendario
{
	public class FrmCalendarioAgenda : Form
	{
		/// <summary>
		/// Year and month shown in the grid; they start at today and the arrow buttons change them.
		/// </summary>
		private int anio = DateTime.Now.Year;

		private int mes = DateTime.Now.Month;

		/// <summary>
		/// Day number taken from the day-number cell above a right-clicked summary cell;
		/// tssmiNuevo_Click uses it to build the new appointment's date.
		/// </summary>
		private int dia = 1;

		private clsFuncionesCalendario funciones;

		private string usuario = "";

		private int IDClienteCalendario = 0;

		private string codigoClienteCalendario = "";

		private string razonSocialCalendario = "";

		/// <summary>
		/// Filter passed to every query; chkbArea_Click sets it, and the list double-click uses it
		/// to choose whose history to open.
		/// </summary>
		public bool area;

		private bool surtido;

		private int idareaCA;

		/// <summary>
		/// Height available to the form; metodo divides it among the six summary rows.
		/// </summary>
		private int ventana;

		/// <summary>
		/// When true, double-clicking a day fills the side panel; when false, the day's data is
		/// raised through DataSent1 instead.
		/// </summary>
		public bool mostrar = true;

		/// <summary>
		/// Chooses the support appointment form over FrmNuevaAgenda when a new appointment is
		/// created.
		/// </summary>
		public bool tipoCita;

		private FrmMensaje ventanaM;

		private bool condicionPendiente;

		/// <summary>
		/// Threshold passed to the month query; in GeneraCalendario, half of it separates the
		/// orange from the green day colour.
		/// </summary>
		private int minutosCalendario;

		public bool utilizarSurtido;

		/// <summary>
		/// Set when opened with FromCRM; it hides the filter checkboxes and swaps the right-click
		/// menu for the follow-up menu.
		/// </summary>
		private bool CRM;

		private IContainer components = null;

		private Panel plContenedor;

		private Label lbFecha;

		private Button btnAtras;

		private Button btnAdelante;

		private Panel plborde;

		private PictureBox picCerrarPanel;

		private DataGridView dgvLista;

		private Panel plInformacion;

		private Label lbFechaDia;

		private ContextMenuStrip cmsReagendar;

		private ToolStripMenuItem tssmiReagendar;

		private ToolStripSeparator tssp1;

		private ToolStripMenuItem tssmiElimina;

		private ContextMenuStrip cmsAgendar;

		private ToolStripMenuItem tssmiNuevo;

		private Panel plOpciones;

		private TableLayoutPanel tlpTituloCalendario;

		public MetroCheckBox chkbArea;

		public MetroCheckBox chkbSurtido;

		private DataGridView dgvCalendario;

		private DataGridViewTextBoxColumn cDom;

		private DataGridViewTextBoxColumn cLun;

		private DataGridViewTextBoxColumn cMa;

		private DataGridViewTextBoxColumn cMie;

		private DataGridViewTextBoxColumn cJue;

		private DataGridViewTextBoxColumn cVie;

		private DataGridViewTextBoxColumn cSab;

		private DataGridViewTextBoxColumn cIdAgenda;

		private DataGridViewTextBoxColumn cPrimeraFecha;

		private DataGridViewTextBoxColumn cHora;

		private DataGridViewTextBoxColumn cCliente;

		private DataGridViewTextBoxColumn cComentario;

		private DataGridViewTextBoxColumn cReagendas;

		private DataGridViewTextBoxColumn cIddoc;

		private DataGridViewTextBoxColumn cIdcontrato;

		private DataGridViewTextBoxColumn cIdServicio;

		private DataGridViewTextBoxColumn cIdcliente;

		private DataGridViewTextBoxColumn cidClasificacion;

		private DataGridViewTextBoxColumn cidestatus;

		private DataGridViewTextBoxColumn cidusuario;

		private DataGridViewTextBoxColumn cusuario;

		private DataGridViewTextBoxColumn cidcontacto;

		private DataGridViewTextBoxColumn cncontacto;

		private DataGridViewTextBoxColumn ctel1;

		private DataGridViewTextBoxColumn ctel2;

		private DataGridViewTextBoxColumn ctel3;

		private DataGridViewTextBoxColumn ctel4;

		private DataGridViewTextBoxColumn ccorreo;

		private DataGridViewTextBoxColumn colIDTipoServicio;

		private DataGridViewTextBoxColumn colTipoServicio;

		private DataGridViewTextBoxColumn colIDSistema;

		private DataGridViewTextBoxColumn colSistema;

		private DataGridViewTextBoxColumn colPrioridad;

		private DataGridViewTextBoxColumn colEvidencia;

		private DataGridViewTextBoxColumn cTextoExtra;

		private DataGridViewTextBoxColumn cIDAgendaTabla;

		private ContextMenuStrip CmsCRMSeguimiento;

		private ToolStripMenuItem TsCRMNuevo;

		public event DataSentHandler1 DataSent1;

		public event DataSentHandler2 DataSent2;

		public void DelegadoCalendario(int IDClienteDelegado, string codigoClienteDelgado, string razonSocialDelgado, int alturaDelegado)
		{
			// Invoke runs the update on the UI thread, so callers on other threads can use this;
			// the form's handle must already exist.
			Invoke((Action)delegate
			{
				IDClienteCalendario = IDClienteDelegado;
				codigoClienteCalendario = codigoClienteDelgado;
				razonSocialCalendario = razonSocialDelgado;
				// A height of zero or less keeps the current row sizes and only replaces the
				// client data.
				if (alturaDelegado > 0)
				{
					ventana = alturaDelegado;
					metodo();
				}
			});
		}

		public FrmCalendarioAgenda(string idUsuario, int IDCliente, string codigoCliente, string razonSocial, int idAreaUsuario, int altura, bool condicionP, int minutos, bool FromCRM = false)
		{
			InitializeComponent();
			usuario = idUsuario;
			IDClienteCalendario = IDCliente;
			codigoClienteCalendario = codigoCliente;
			razonSocialCalendario = razonSocial;
			idareaCA = idAreaUsuario;
			// The query helper is built once here with the user id, and every later query goes
			// through it.
			funciones = new clsFuncionesCalendario(usuario);
			ventana = altura;
			condicionPendiente = condicionP;
			minutosCalendario = minutos;
			CRM = FromCRM;
		}

		private void FrmCalendarioAgenda_Load(object sender, EventArgs e)
		{
			// The grid is built before the CRM check, so the checkboxes are hidden only after the
			// first load.
			GeneraCalendario();
			if (CRM)
			{
				chkbSurtido.Visible = false;
				chkbArea.Visible = false;
			}
		}

		public void GeneraCalendario()
		{
			if (dgvCalendario.Rows.Count > 0)
			{
				dgvCalendario.Rows.Clear();
			}
			List<CalendarioModel> list = new List<CalendarioModel>();
			int num = DateTime.DaysInMonth(anio, mes);
			int num2 = 0;
			int num3 = 0;
			int colorCelda = -1;
			// First and last day of the shown month; later, a grid cell counts as "in month" when
			// its date falls between them, inclusive.
			DateTime dateTime = Convert.ToDateTime(string.Format("{0}/{1}/01", anio, mes));
			DateTime dateTime2 = Convert.ToDateTime(string.Format("{0}/{1}/{2}", anio, mes, num));
			// DayOfWeek counts Sunday as 0, so stepping back that many days gives the Sunday that
			// opens the grid; if the 1st is a Wednesday (3), the grid starts three days earlier.
			int num4 = Convert.ToInt32(dateTime.DayOfWeek);
			DateTime dateTime3 = dateTime.AddDays(-num4);
			string text = new DateTime(anio, mes, 1).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-MX"));
			lbFecha.Text = $"{text.ToUpper()} {anio}";
			List<MMovimientos> resultado = new List<MMovimientos>();
			// resultado is filled by reference; the loop below reads only its first element's
			// Movimientos table.
			funciones.CalendarioAgenda(ref resultado, anio, mes, num, area, idareaCA, surtido, condicionPendiente, minutosCalendario);
			for (int i = 1; i <= 6; i++)
			{
				list.Add(new CalendarioModel
				{
					anio = anio,
					mes = mes,
					fila = i
				});
			}
			bool month = false;
			// 42 cells make 6 weeks of 7 days, which is enough for any month whatever weekday it
			// starts on; num2 is the weekday column and num3 the week index.
			for (int j = 0; j < 42; j++)
			{
				DateTime dateTime4 = dateTime3.AddDays(j);
				int numDocs = 0;
				double numtotal = 0.0;
				if (resultado.Count > 0 && resultado[0].Movimientos != null)
				{
					foreach (DataRow row in resultado[0].Movimientos.Rows)
					{
						// The table is matched on column 2 as a "yyyy-MM-dd" string; column 0 is
						// the document count, column 1 the money total and column 3 the value
						// tested for the colour.
						if (dateTime4.ToString("yyyy-MM-dd") == row[2].ToString())
						{
							numDocs = Convert.ToInt32(row[0]);
							numtotal = Convert.ToDouble(row[1]);
							// With minutosCalendario = 60 and a column 3 value of 20, the day gets
							// colour 2 because 20 <= 30; 0 or less gives 3 and anything above 30
							// gives 1.
							if (Convert.ToInt32(row[3]) <= 0)
							{
								colorCelda = 3;
							}
							else if (Convert.ToInt32(row[3]) <= minutosCalendario / 2)
							{
								colorCelda = 2;
							}
							else
							{
								colorCelda = 1;
							}
							// Only the first row matching the date is used.
							break;
						}
					}
				}
				if (DateTime.Compare(dateTime, dateTime4) <= 0 && DateTime.Compare(dateTime2, dateTime4) >= 0)
				{
					month = true;
				}
				else
				{
					month = false;
				}
				switch (num2)
				{
				case 0:
					list[num3].dom = new List<DiaModel>();
					list[num3].dom.Add(new DiaModel
					{
						month = month,
						dia = dateTime4.Day,
						numDocs = numDocs,
						fecha = dateTime4.ToString("yyyy-MM-dd"),
						numtotal = numtotal,
						colorCelda = colorCelda
					});
					break;
				case 1:
					list[num3].lun = new List<DiaModel>();
					list[num3].lun.Add(new DiaModel
					{
						month = month,
						dia = dateTime4.Day,
						numDocs = numDocs,
						fecha = dateTime4.ToString("yyyy-MM-dd"),
						numtotal = numtotal,
						colorCelda = colorCelda
					});
					break;
				case 2:
					list[num3].mar = new List<DiaModel>();
					list[num3].mar.Add(new DiaModel
					{
						month = month,
						dia = dateTime4.Day,
						numDocs = numDocs,
						fecha = dateTime4.ToString("yyyy-MM-dd"),
						numtotal = numtotal,
						colorCelda = colorCelda
					});
					break;
				case 3:
					list[num3].mie = new List<DiaModel>();
					list[num3].mie.Add(new DiaModel
					{
						month = month,
						dia = dateTime4.Day,
						numDocs = numDocs,
						fecha = dateTime4.ToString("yyyy-MM-dd"),
						numtotal = numtotal,
						colorCelda = colorCelda
					});
					break;
				case 4:
					list[num3].jue = new List<DiaModel>();
					list[num3].jue.Add(new DiaModel
					{
						month = month,
						dia = dateTime4.Day,
						numDocs = numDocs,
						fecha = dateTime4.ToString("yyyy-MM-dd"),
						numtotal = numtotal,
						colorCelda = colorCelda
					});
					break;
				case 5:
					list[num3].vie = new List<DiaModel>();
					list[num3].vie.Add(new DiaModel
					{
						month = month,
						dia = dateTime4.Day,
						numDocs = numDocs,
						fecha = dateTime4.ToString("yyyy-MM-dd"),
						numtotal = numtotal,
						colorCelda = colorCelda
					});
					break;
				case 6:
					list[num3].sab = new List<DiaModel>();
					list[num3].sab.Add(new DiaModel
					{
						month = month,
						dia = dateTime4.Day,
						numDocs = numDocs,
						fecha = dateTime4.ToString("yyyy-MM-dd"),
						numtotal = numtotal,
						colorCelda = colorCelda
					});
					break;
				}
				num2++;
				if (num2 > 6)
				{
					num3++;
					num2 = 0;
				}
			}
			bool flag = true;
			List<StringBuilder> list3 = new List<StringBuilder>();
			Dictionary<string, bool> dictionary = new Dictionary<string, bool>();
			// Second pass: each week model becomes a day-number row and a summary row in
			// dgvCalendario.
			foreach (CalendarioModel item in list)
			{
				DataGridViewRow dataGridViewRow;
				for (int k = 1; k <= 7; k++)
				{
					int num5 = 0;
					int dia = 0;
					double numtotal2 = 0.0;
					bool month2 = false;
					int colorCelda2 = -1;
					switch (k - 1)
					{
					case 0:
						month2 = item.dom[0].month;
						dia = item.dom[0].dia;
						num5 = item.dom[0].numDocs;
						numtotal2 = item.dom[0].numtotal;
						colorCelda2 = item.dom[0].colorCelda;
						break;
					case 1:
						month2 = item.lun[0].month;
						dia = item.lun[0].dia;
						num5 = item.lun[0].numDocs;
						numtotal2 = item.lun[0].numtotal;
						colorCelda2 = item.lun[0].colorCelda;
						break;
					case 2:
						month2 = item.mar[0].month;
						dia = item.mar[0].dia;
						num5 = item.mar[0].numDocs;
						numtotal2 = item.mar[0].numtotal;
						colorCelda2 = item.mar[0].colorCelda;
						break;
					case 3:
						month2 = item.mie[0].month;
						dia = item.mie[0].dia;
						num5 = item.mie[0].numDocs;
						numtotal2 = item.mie[0].numtotal;
						colorCelda2 = item.mie[0].colorCelda;
						break;
					case 4:
						month2 = item.jue[0].month;
						dia = item.jue[0].dia;
						num5 = item.jue[0].numDocs;
						numtotal2 = item.jue[0].numtotal;
						colorCelda2 = item.jue[0].colorCelda;
						break;
					case 5:
						month2 = item.vie[0].month;
						dia = item.vie[0].dia;
						num5 = item.vie[0].numDocs;
						numtotal2 = item.vie[0].numtotal;
						colorCelda2 = item.vie[0].colorCelda;
						break;
					case 6:
						month2 = item.sab[0].month;
						dia = item.sab[0].dia;
						num5 = item.sab[0].numDocs;
						numtotal2 = item.sab[0].numtotal;
						colorCelda2 = item.sab[0].colorCelda;
						break;
					}
					// A day with no documents gets empty text, so its summary cell stays blank and
					// keeps the default style.
					if (num5 <= 0)
					{
						flag = false;
					}
					StringBuilder stringBuilder = new StringBuilder();
					// Keys are two-digit day numbers; seven consecutive dates never share a day
					// number, so Add cannot meet a duplicate within one week.
					dictionary.Add((dia.ToString("00") + "").ToString(), month2);
					if (flag)
					{
						// The text has the form "colour|Dcount", for example "2|D3", with an
						// optional "|MX total" line after it; the second loop splits it on '|'.
						stringBuilder.AppendLine($"{colorCelda2}|D{num5}");
						if (numtotal2 > 0.0)
						{
							stringBuilder.AppendLine($"|MX {numtotal2:N2}");
						}
					}
					else
					{
						stringBuilder.AppendLine("");
					}
					list3.Add(stringBuilder);
					flag = true;
				}
				dataGridViewRow = new DataGridViewRow();
				dataGridViewRow.CreateCells(dgvCalendario);
				int num6 = 0;
				// Day-number cells are filled in the dictionary's order, one per column; grey
				// marks days outside the shown month and blue marks days inside it.
				foreach (KeyValuePair<string, bool> item2 in dictionary)
				{
					dataGridViewRow.Cells[num6].Value = item2.Key;
					if (!item2.Value)
					{
						dataGridViewRow.Cells[num6].Style.BackColor = Color.FromArgb(100, 100, 100);
						dataGridViewRow.Cells[num6].Style.SelectionBackColor = Color.FromArgb(100, 100, 100);
					}
					else
					{
						dataGridViewRow.Cells[num6].Style.BackColor = Color.FromArgb(0, 99, 176);
						dataGridViewRow.Cells[num6].Style.SelectionBackColor = Color.FromArgb(0, 99, 176);
					}
					num6++;
				}
				dataGridViewRow.Height = 20;
				dataGridViewRow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridViewRow.DefaultCellStyle.ForeColor = Color.White;
				dataGridViewRow.DefaultCellStyle.SelectionForeColor = Color.White;
				dgvCalendario.Rows.Add(dataGridViewRow);
				DataGridViewRow dataGridViewRow2 = new DataGridViewRow();
				dataGridViewRow2.CreateCells(dgvCalendario);
				string[] array = new string[2];
				for (int l = 0; l < 7; l++)
				{
					// AppendLine("") leaves only a line break, which Trim turns into "", so blank
					// days skip this block.
					if (!list3[l].ToString().Trim().Equals("") && list3[l].ToString().Split(new char[1]
					{
						'|'
					}).Length != 0)
					{
						array = list3[l].ToString().Split(new char[1]
						{
							'|'
						});
						// Colour code 1 is green, 2 is orange and 3 is red; ObtenerAgenda and the
						// right-click handler test these back colours later.
						if (array[0].Equals("1"))
						{
							dataGridViewRow2.Cells[l].Style.BackColor = Color.FromArgb(111, 190, 70);
							dataGridViewRow2.Cells[l].Style.SelectionBackColor = Color.FromArgb(111, 190, 70);
						}
						if (array[0].Equals("2"))
						{
							dataGridViewRow2.Cells[l].Style.BackColor = Color.FromArgb(244, 152, 31);
							dataGridViewRow2.Cells[l].Style.SelectionBackColor = Color.FromArgb(244, 152, 31);
						}
						if (array[0].Equals("3"))
						{
							dataGridViewRow2.Cells[l].Style.BackColor = Color.FromArgb(228, 31, 37);
							dataGridViewRow2.Cells[l].Style.SelectionBackColor = Color.FromArgb(228, 31, 37);
						}
						// Only the segment after the first '|' is shown, for example "D3" plus its
						// line break.
						dataGridViewRow2.Cells[l].Value = array[1] + "";
					}
				}
				dataGridViewRow2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dgvCalendario.Rows.Add(dataGridViewRow2);
				// Both collections are cleared so the next week starts with seven new entries.
				list3.Clear();
				dictionary.Clear();
			}
			metodo();
		}

		/// <summary>
		/// Even rows (day numbers) are 20 px high; odd rows (summaries) share what is left of
		/// ventana after 140 px and the heights of the title and options bars. With ventana 600, a
		/// 30 px title and 23 px options, each summary row is (600-193)/6 = 67 px, because integer
		/// division drops the remainder.
		/// </summary>
		private void metodo()
		{
			int num = 0;
			int num2 = 140;
			int height = tlpTituloCalendario.Height;
			int height2 = plOpciones.Height;
			int num3 = (ventana - (num2 + height + height2)) / 6;
			foreach (DataGridViewRow row in dgvCalendario.Rows)
			{
				if (num % 2 == 0)
				{
					row.Height = 20;
				}
				else
				{
					row.Height = num3;
				}
				num++;
			}
		}

		private void btnAdelante_Click(object sender, EventArgs e)
		{
			mes++;
			// Going past December wraps to January of the next year; btnAtras_Click does the
			// reverse.
			if (mes > 12)
			{
				mes = 1;
				anio++;
			}
			dgvCalendario.Rows.Clear();
			GeneraCalendario();
		}

		private void btnAtras_Click(object sender, EventArgs e)
		{
			mes--;
			if (mes < 1)
			{
				mes = 12;
				anio--;
			}
			dgvCalendario.Rows.Clear();
			GeneraCalendario();
		}

		private void ObtenerAgenda(object sender, DataGridViewCellEventArgs e)
		{
			// Only odd rows hold summaries; the day number is always read from the row directly
			// above (e.RowIndex - 1).
			if (e.RowIndex < 0 || e.RowIndex % 2 == 0)
			{
				return;
			}
			if (dgvCalendario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || dgvCalendario.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim() == "")
			{
				// A blank day still raises DataSent1 with null tables when the panel is not in
				// use, so the receiver can offer that date.
				if (!mostrar)
				{
					string dia = new DateTime(anio, mes, 1).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-MX"));
					string text2 = $"{dgvCalendario.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value} {dia.ToUpper()} {anio}";
					DataSent1(null, null, text2);
				}
				return;
			}
			// Builds a "yyyy/MM/dd" date; the day part is the header text, which GeneraCalendario
			// already formatted to two digits.
			string text = $"{anio}/{mes:00}/{dgvCalendario.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value}";
			if (mostrar)
			{
				// Moves the panel so that its right edge meets the form's right edge; CierraPanel
				// moves it back out of view.
				plInformacion.Location = new Point(base.Width - plInformacion.Width, 0);
			}
			List<MMovimientos> resultado = new List<MMovimientos>();
			if (mostrar)
			{
				funciones.AgendaDia(ref resultado, text, area, idareaCA, surtido, utilizarSurtido);
				if (resultado.Count > 0)
				{
					dgvLista.DataSource = resultado[0].Movimientos;
					string dia2 = new DateTime(anio, mes, 1).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-MX"));
					lbFechaDia.Text = $"{dgvCalendario.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value} {dia2.ToUpper()} {anio}";
				}
				return;
			}
			// The receiver gets the AgendaDiaB table, plus the AgendaDia table (queried with both
			// surtido flags false) when that query returns data; nothing is raised when AgendaDiaB
			// returns nothing.
			funciones.AgendaDiaB(ref resultado, text, area, idareaCA);
			string dia3 = new DateTime(anio, mes, 1).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-MX"));
			string text3 = $"{dgvCalendario.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value} {dia3.ToUpper()} {anio}";
			if (resultado.Count > 0)
			{
				List<MMovimientos> resultado2 = new List<MMovimientos>();
				funciones.AgendaDia(ref resultado2, text, area, idareaCA, false, false);
				if (resultado2.Count > 0)
				{
					DataSent1(resultado[0].Movimientos, resultado2[0].Movimientos, text3);
				}
				else
				{
					DataSent1(resultado[0].Movimientos, null, text3);
				}
			}
		}

		private void CierraPanel(object sender, EventArgs e)
		{
			// Puts the panel past the form's right edge, which hides it without closing it.
			plInformacion.Location = new Point(base.Width + plInformacion.Width, 0);
		}

		private void deseasReAgendarLaCitaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StringBuilder stringBuilder = new StringBuilder(37);
			string text = "";
			int num = 0;
			int num2 = -1;
			int num3 = -1;
			int num4 = -1;
			int num5 = -1;
			string cconcepto = "";
			int cidclasificacion = 0;
			int cidestatus = 0;
			string cnombrecliente = "";
			int cidcontacto = 0;
			string cnombrecontacto = "";
			string tel1 = "";
			string tel2 = "";
			string tel3 = "";
			string tel4 = "";
			string correo = "";
			string ctextoextra = "";
			string text2 = "";
			// dgvLista has MultiSelect off, so this loop reads at most one row, and the values of
			// that row go to the reschedule form.
			foreach (DataGridViewRow selectedRow in dgvLista.SelectedRows)
			{
				stringBuilder.Append(selectedRow.Cells["cIdAgenda"].Value.ToString());
				text = selectedRow.Cells["cPrimeraFecha"].Value.ToString();
				num = Convert.ToInt32(selectedRow.Cells["cReagendas"].Value.ToString());
				num2 = Convert.ToInt32(selectedRow.Cells["cIddoc"].Value.ToString());
				num3 = Convert.ToInt32(selectedRow.Cells["cIdcontrato"].Value.ToString());
				num4 = Convert.ToInt32(selectedRow.Cells["cIdServicio"].Value.ToString());
				num5 = Convert.ToInt32(selectedRow.Cells["cIdcliente"].Value.ToString());
				cconcepto = selectedRow.Cells["cComentario"].Value.ToString();
				cidclasificacion = Convert.ToInt32(selectedRow.Cells["cidClasificacion"].Value.ToString());
				cidestatus = Convert.ToInt32(selectedRow.Cells["cidestatus"].Value.ToString());
				cnombrecliente = selectedRow.Cells["cCliente"].Value.ToString();
				cidcontacto = Convert.ToInt32(selectedRow.Cells["cidcontacto"].Value.ToString());
				cnombrecontacto = selectedRow.Cells["cncontacto"].Value.ToString();
				tel1 = selectedRow.Cells["ctel1"].Value.ToString();
				tel2 = selectedRow.Cells["ctel2"].Value.ToString();
				tel3 = selectedRow.Cells["ctel3"].Value.ToString();
				tel4 = selectedRow.Cells["ctel4"].Value.ToString();
				correo = selectedRow.Cells["ccorreo"].Value.ToString();
				ctextoextra = selectedRow.Cells["cTextoExtra"].Value.ToString();
				text2 = selectedRow.Cells["cidusuario"].Value.ToString();
			}
			if (stringBuilder.Length >= 0)
			{
				// The dialog is modal; once it closes, the calendar is rebuilt and the panel
				// hidden so counts and colours show any change.
				FrmReAgenda frmReAgenda = new FrmReAgenda(stringBuilder, text, num, num2, num3, num4, num5, text2, cconcepto, cidclasificacion, cidestatus, cnombrecliente, idareaCA, cidcontacto, cnombrecontacto, tel1, tel2, tel3, tel4, correo, ctextoextra);
				frmReAgenda.ShowDialog();
				frmReAgenda.Dispose();
				dgvCalendario.Rows.Clear();
				plInformacion.Location = new Point(base.Width + plInformacion.Width, 0);
				GeneraCalendario();
			}
		}

		private void dgvCalendario_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// The menu opens only for a right click on a summary cell whose day is inside the
			// shown month and whose colour is not red (code 3).
			if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.RowIndex % 2 != 0 && dgvCalendario.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Style.BackColor != Color.FromArgb(100, 100, 100) && dgvCalendario.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor != Color.FromArgb(228, 31, 37) && e.Button == MouseButtons.Right)
			{
				DataGridViewRow dataGridViewRow = (sender as DataGridView).Rows[e.RowIndex];
				if (!dataGridViewRow.Selected)
				{
					dgvCalendario.CurrentCell = dataGridViewRow.Cells[e.ColumnIndex];
				}
				Point pos = dgvCalendario.PointToClient(Cursor.Position);
				// Stores the day number for tssmiNuevo_Click, which runs later when the menu item
				// is clicked.
				dia = Convert.ToInt32(dgvCalendario.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value);
				if (!CRM)
				{
					cmsAgendar.Show(dgvCalendario, pos);
				}
				else
				{
					CmsCRMSeguimiento.Show(dgvCalendario, pos);
				}
			}
		}

		private void tssmiNuevo_Click(object sender, EventArgs e)
		{
			string text = $"{anio}/{mes:00}/{dia:00}";
			// Without tipoCita, FrmNuevaAgenda opens with its document fields disabled; with it, a
			// client id above zero is required, and otherwise only a message is shown.
			if (!tipoCita)
			{
				FrmNuevaAgenda frmNuevaAgenda = new FrmNuevaAgenda(text, usuario, IDClienteCalendario, codigoClienteCalendario, razonSocialCalendario, "", "", idareaCA, "");
				frmNuevaAgenda.mrbDoc.Enabled = false;
				frmNuevaAgenda.txtSerieDoc.Enabled = false;
				frmNuevaAgenda.txtFolioDoc.Enabled = false;
				frmNuevaAgenda.ShowDialog();
				frmNuevaAgenda.Dispose();
				dgvCalendario.Rows.Clear();
				GeneraCalendario();
			}
			else if (IDClienteCalendario > 0)
			{
				AgendarCitaSoporte agendarCitaSoporte = new AgendarCitaSoporte(text, idareaCA.ToString(), usuario, IDClienteCalendario.ToString(), razonSocialCalendario);
				agendarCitaSoporte.ShowDialog();
				// The grid is rebuilt and DataSent2(true) raised only when the dialog reports a
				// created appointment.
				if (agendarCitaSoporte.citaCreada > 0)
				{
					agendarCitaSoporte.Dispose();
					dgvCalendario.Rows.Clear();
					GeneraCalendario();
					DataSent2(true);
				}
			}
			else
			{
				ventanaM = new FrmMensaje();
				ventanaM.lblTitulo.Text = "MENSAJE";
				ventanaM.txtMensaje.Text = "Para realizar una cita es necesario ir al menú principal a la opción crear cita y de esta manera seleccionar el cliente deseado.";
				ventanaM.ShowDialog();
			}
		}

		private void tssmiElimina_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("¿Desea eliminar la cita seleccionada?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (DialogResult.Yes != dialogResult)
			{
				return;
			}
			StringBuilder stringBuilder = new StringBuilder(37);
			// Collects the id of the selected list row (at most one, since MultiSelect is off) to
			// pass to EliminarCita.
			foreach (DataGridViewRow selectedRow in dgvLista.SelectedRows)
			{
				stringBuilder.Append(selectedRow.Cells["cIdAgenda"].Value.ToString());
			}
			if (stringBuilder.Length >= 0)
			{
				bool num = funciones.EliminarCita(stringBuilder.ToString());
				if (num)
				{
					MessageBox.Show("El registro ha sido eliminado correctamente.", "CONFIRMACION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					dgvCalendario.Rows.Clear();
					GeneraCalendario();
					plInformacion.Location = new Point(base.Width + plInformacion.Width, 0);
				}
				else
				{
					// A false result leaves the grid and panel as they were and only informs the
					// user.
					MessageBox.Show("No se ha podido eliminar el registro, compruebe que la cita seleccionada no tiene un documento o una reagendación", "CONFIRMACION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		private void dgvLista_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Right-clicking a list row selects it first, so the reschedule and delete handlers
			// read the row that was clicked.
			if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
			{
				DataGridViewRow dataGridViewRow = (sender as DataGridView).Rows[e.RowIndex];
				if (!dataGridViewRow.Selected)
				{
					dgvLista.CurrentCell = dataGridViewRow.Cells[e.ColumnIndex];
				}
				Point pos = dgvLista.PointToClient(Cursor.Position);
				cmsReagendar.Show(dgvLista, pos);
			}
		}

		private void dgvLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// The initial value is always replaced: with area set, the history opens for the
			// appointment's own user; otherwise it opens for the current user.
			string text = "cIddepartamentoUsuario";
			if (e.RowIndex >= 0)
			{
				// Cell 0 is the hidden appointment id column, the first column added to dgvLista.
				string text2 = dgvLista.Rows[e.RowIndex].Cells[0].Value.ToString();
				string text3 = dgvLista.Rows[e.RowIndex].Cells["cCliente"].Value.ToString();
				string text4 = dgvLista.Rows[e.RowIndex].Cells["cidusuario"].Value.ToString();
				if (area)
				{
					text = text4;
				}
				else
				{
					text = usuario;
				}
				FrmHistorialAgenda frmHistorialAgenda = new FrmHistorialAgenda(text2, text, text3);
				frmHistorialAgenda.ShowDialog();
				frmHistorialAgenda.Dispose();
			}
		}

		private void chkbArea_Click(object sender, EventArgs e)
		{
			// Each checkbox change stores the filter and rebuilds the month, which requeries with
			// the new value.
			if (chkbArea.CheckState == CheckState.Checked)
			{
				area = true;
			}
			else
			{
				area = false;
			}
			GeneraCalendario();
		}

		private void chkbSurtido_Click(object sender, EventArgs e)
		{
			if (chkbSurtido.CheckState == CheckState.Checked)
			{
				surtido = true;
			}
			else
			{
				surtido = false;
			}
			GeneraCalendario();
		}

		private void TsCRMNuevo_Click(object sender, EventArgs e)
		{
			// usuario is parsed with Convert.ToInt32, so a non-numeric user id throws a
			// FormatException here.
			using (FrmGenSegV2 frmGenSegV = new FrmGenSegV2(Convert.ToInt32(usuario)))
			{
				frmGenSegV.ShowDialog();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. plInformacion starts at x = 541, the client width, so the side panel
		/// begins out of view. dgvCalendario's double-click goes to ObtenerAgenda and its
		/// mouse-down to the right-click menu handler.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			plContenedor = new System.Windows.Forms.Panel();
			dgvCalendario = new System.Windows.Forms.DataGridView();
			cDom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cLun = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cMie = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cJue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cVie = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cSab = new System.Windows.Forms.DataGridViewTextBoxColumn();
			plOpciones = new System.Windows.Forms.Panel();
			chkbSurtido = new MetroFramework.Controls.MetroCheckBox();
			chkbArea = new MetroFramework.Controls.MetroCheckBox();
			tlpTituloCalendario = new System.Windows.Forms.TableLayoutPanel();
			btnAdelante = new System.Windows.Forms.Button();
			btnAtras = new System.Windows.Forms.Button();
			lbFecha = new System.Windows.Forms.Label();
			plborde = new System.Windows.Forms.Panel();
			dgvLista = new System.Windows.Forms.DataGridView();
			cIdAgenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cPrimeraFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cComentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cReagendas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cIddoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cIdcontrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cIdServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cIdcliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cidClasificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cidestatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cidusuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cusuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cidcontacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cncontacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ctel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ctel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ctel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ctel4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ccorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colIDTipoServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colTipoServicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colIDSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colPrioridad = new System.Windows.Forms.DataGridViewTextBoxColumn();
			colEvidencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cTextoExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cIDAgendaTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cmsReagendar = new System.Windows.Forms.ContextMenuStrip(components);
			tssmiReagendar = new System.Windows.Forms.ToolStripMenuItem();
			tssp1 = new System.Windows.Forms.ToolStripSeparator();
			tssmiElimina = new System.Windows.Forms.ToolStripMenuItem();
			plInformacion = new System.Windows.Forms.Panel();
			picCerrarPanel = new System.Windows.Forms.PictureBox();
			lbFechaDia = new System.Windows.Forms.Label();
			cmsAgendar = new System.Windows.Forms.ContextMenuStrip(components);
			tssmiNuevo = new System.Windows.Forms.ToolStripMenuItem();
			CmsCRMSeguimiento = new System.Windows.Forms.ContextMenuStrip(components);
			TsCRMNuevo = new System.Windows.Forms.ToolStripMenuItem();
			plContenedor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgvCalendario).BeginInit();
			plOpciones.SuspendLayout();
			tlpTituloCalendario.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
			cmsReagendar.SuspendLayout();
			plInformacion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)picCerrarPanel).BeginInit();
			cmsAgendar.SuspendLayout();
			CmsCRMSeguimiento.SuspendLayout();
			SuspendLayout();
			plContenedor.Controls.Add(dgvCalendario);
			plContenedor.Controls.Add(plOpciones);
			plContenedor.Controls.Add(tlpTituloCalendario);
			plContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
			plContenedor.Location = new System.Drawing.Point(0, 0);
			plContenedor.Name = "plContenedor";
			plContenedor.Size = new System.Drawing.Size(541, 464);
			plContenedor.TabIndex = 4;
			dgvCalendario.AllowUserToAddRows = false;
			dgvCalendario.AllowUserToDeleteRows = false;
			dgvCalendario.AllowUserToResizeColumns = false;
			dgvCalendario.AllowUserToResizeRows = false;
			dgvCalendario.BackgroundColor = System.Drawing.Color.White;
			dgvCalendario.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dgvCalendario.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dgvCalendario.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 170, 167);
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvCalendario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			dgvCalendario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvCalendario.Columns.AddRange(cDom, cLun, cMa, cMie, cJue, cVie, cSab);
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ButtonFace;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvCalendario.DefaultCellStyle = dataGridViewCellStyle2;
			dgvCalendario.Dock = System.Windows.Forms.DockStyle.Fill;
			dgvCalendario.EnableHeadersVisualStyles = false;
			dgvCalendario.Location = new System.Drawing.Point(0, 53);
			dgvCalendario.MultiSelect = false;
			dgvCalendario.Name = "dgvCalendario";
			dgvCalendario.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvCalendario.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dgvCalendario.RowHeadersVisible = false;
			dgvCalendario.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dgvCalendario.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dgvCalendario.RowTemplate.Height = 50;
			dgvCalendario.RowTemplate.ReadOnly = true;
			dgvCalendario.Size = new System.Drawing.Size(541, 411);
			dgvCalendario.TabIndex = 5;
			dgvCalendario.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(ObtenerAgenda);
			dgvCalendario.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvCalendario_CellMouseDown);
			cDom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			cDom.HeaderText = "Dom";
			cDom.Name = "cDom";
			cDom.ReadOnly = true;
			cDom.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cDom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			cLun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			cLun.HeaderText = "Lun";
			cLun.Name = "cLun";
			cLun.ReadOnly = true;
			cLun.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cLun.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			cMa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			cMa.HeaderText = "Mar";
			cMa.Name = "cMa";
			cMa.ReadOnly = true;
			cMa.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cMa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			cMie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			cMie.HeaderText = "Mie";
			cMie.Name = "cMie";
			cMie.ReadOnly = true;
			cMie.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cMie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			cJue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			cJue.HeaderText = "Jue";
			cJue.Name = "cJue";
			cJue.ReadOnly = true;
			cJue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cJue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			cVie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			cVie.HeaderText = "Vie";
			cVie.Name = "cVie";
			cVie.ReadOnly = true;
			cVie.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cVie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			cSab.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			cSab.HeaderText = "Sab";
			cSab.Name = "cSab";
			cSab.ReadOnly = true;
			cSab.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			cSab.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			plOpciones.BackColor = System.Drawing.Color.Silver;
			plOpciones.Controls.Add(chkbSurtido);
			plOpciones.Controls.Add(chkbArea);
			plOpciones.Dock = System.Windows.Forms.DockStyle.Top;
			plOpciones.Location = new System.Drawing.Point(0, 30);
			plOpciones.Name = "plOpciones";
			plOpciones.Size = new System.Drawing.Size(541, 23);
			plOpciones.TabIndex = 8;
			chkbSurtido.Dock = System.Windows.Forms.DockStyle.Right;
			chkbSurtido.Location = new System.Drawing.Point(416, 0);
			chkbSurtido.Margin = new System.Windows.Forms.Padding(0);
			chkbSurtido.Name = "chkbSurtido";
			chkbSurtido.Size = new System.Drawing.Size(74, 23);
			chkbSurtido.Style = MetroFramework.MetroColorStyle.Silver;
			chkbSurtido.TabIndex = 7;
			chkbSurtido.Text = "Surtido";
			chkbSurtido.UseCustomBackColor = true;
			chkbSurtido.UseSelectable = true;
			chkbSurtido.Click += new System.EventHandler(chkbSurtido_Click);
			chkbArea.Dock = System.Windows.Forms.DockStyle.Right;
			chkbArea.Location = new System.Drawing.Point(490, 0);
			chkbArea.Margin = new System.Windows.Forms.Padding(0);
			chkbArea.Name = "chkbArea";
			chkbArea.Size = new System.Drawing.Size(51, 23);
			chkbArea.Style = MetroFramework.MetroColorStyle.Silver;
			chkbArea.TabIndex = 6;
			chkbArea.Text = "Area";
			chkbArea.UseCustomBackColor = true;
			chkbArea.UseSelectable = true;
			chkbArea.Click += new System.EventHandler(chkbArea_Click);
			tlpTituloCalendario.ColumnCount = 3;
			tlpTituloCalendario.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpTituloCalendario.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tlpTituloCalendario.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpTituloCalendario.Controls.Add(btnAdelante, 2, 0);
			tlpTituloCalendario.Controls.Add(btnAtras, 0, 0);
			tlpTituloCalendario.Controls.Add(lbFecha, 1, 0);
			tlpTituloCalendario.Dock = System.Windows.Forms.DockStyle.Top;
			tlpTituloCalendario.Location = new System.Drawing.Point(0, 0);
			tlpTituloCalendario.Name = "tlpTituloCalendario";
			tlpTituloCalendario.RowCount = 1;
			tlpTituloCalendario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tlpTituloCalendario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tlpTituloCalendario.Size = new System.Drawing.Size(541, 30);
			tlpTituloCalendario.TabIndex = 9;
			btnAdelante.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
			btnAdelante.Dock = System.Windows.Forms.DockStyle.Left;
			btnAdelante.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 255);
			btnAdelante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnAdelante.Image = SISTEMA_DE_VENTAS.Properties.Resources.MNext;
			btnAdelante.Location = new System.Drawing.Point(415, 0);
			btnAdelante.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			btnAdelante.Name = "btnAdelante";
			btnAdelante.Size = new System.Drawing.Size(40, 30);
			btnAdelante.TabIndex = 6;
			btnAdelante.UseVisualStyleBackColor = false;
			btnAdelante.Click += new System.EventHandler(btnAdelante_Click);
			btnAtras.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
			btnAtras.Dock = System.Windows.Forms.DockStyle.Right;
			btnAtras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 255, 255);
			btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnAtras.Image = SISTEMA_DE_VENTAS.Properties.Resources.Mback;
			btnAtras.Location = new System.Drawing.Point(85, 0);
			btnAtras.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			btnAtras.Name = "btnAtras";
			btnAtras.Size = new System.Drawing.Size(40, 30);
			btnAtras.TabIndex = 5;
			btnAtras.UseVisualStyleBackColor = false;
			btnAtras.Click += new System.EventHandler(btnAtras_Click);
			lbFecha.Dock = System.Windows.Forms.DockStyle.Fill;
			lbFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f, System.Drawing.FontStyle.Bold);
			lbFecha.ForeColor = System.Drawing.Color.FromArgb(0, 170, 167);
			lbFecha.Location = new System.Drawing.Point(138, 0);
			lbFecha.Name = "lbFecha";
			lbFecha.Size = new System.Drawing.Size(264, 30);
			lbFecha.TabIndex = 5;
			lbFecha.Text = "FECHA MES";
			lbFecha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			plborde.BackColor = System.Drawing.Color.DimGray;
			plborde.Dock = System.Windows.Forms.DockStyle.Left;
			plborde.Location = new System.Drawing.Point(0, 0);
			plborde.Name = "plborde";
			plborde.Size = new System.Drawing.Size(1, 464);
			plborde.TabIndex = 0;
			dgvLista.AllowUserToAddRows = false;
			dgvLista.AllowUserToDeleteRows = false;
			dgvLista.AllowUserToResizeColumns = false;
			dgvLista.AllowUserToResizeRows = false;
			dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dgvLista.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 97, 168);
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvLista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			dgvLista.ColumnHeadersHeight = 25;
			dgvLista.Columns.AddRange(cIdAgenda, cPrimeraFecha, cHora, cCliente, cComentario, cReagendas, cIddoc, cIdcontrato, cIdServicio, cIdcliente, cidClasificacion, cidestatus, cidusuario, cusuario, cidcontacto, cncontacto, ctel1, ctel2, ctel3, ctel4, ccorreo, colIDTipoServicio, colTipoServicio, colIDSistema, colSistema, colPrioridad, colEvidencia, cTextoExtra, cIDAgendaTabla);
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGray;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgvLista.DefaultCellStyle = dataGridViewCellStyle5;
			dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
			dgvLista.EnableHeadersVisualStyles = false;
			dgvLista.Location = new System.Drawing.Point(1, 55);
			dgvLista.MultiSelect = false;
			dgvLista.Name = "dgvLista";
			dgvLista.RowHeadersVisible = false;
			dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvLista.Size = new System.Drawing.Size(299, 409);
			dgvLista.TabIndex = 2;
			dgvLista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvLista_CellDoubleClick);
			dgvLista.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvLista_CellMouseClick);
			cIdAgenda.DataPropertyName = "id";
			cIdAgenda.Frozen = true;
			cIdAgenda.HeaderText = "ID";
			cIdAgenda.Name = "cIdAgenda";
			cIdAgenda.ReadOnly = true;
			cIdAgenda.Visible = false;
			cPrimeraFecha.DataPropertyName = "fecha";
			cPrimeraFecha.Frozen = true;
			cPrimeraFecha.HeaderText = "Fecha";
			cPrimeraFecha.Name = "cPrimeraFecha";
			cPrimeraFecha.ReadOnly = true;
			cPrimeraFecha.Visible = false;
			cHora.DataPropertyName = "horainicio";
			dataGridViewCellStyle6.Format = "HH:mm:ss";
			dataGridViewCellStyle6.NullValue = null;
			cHora.DefaultCellStyle = dataGridViewCellStyle6;
			cHora.Frozen = true;
			cHora.HeaderText = "Hora";
			cHora.Name = "cHora";
			cHora.ReadOnly = true;
			cHora.Width = 70;
			cCliente.DataPropertyName = "cliente";
			cCliente.HeaderText = "Cliente";
			cCliente.Name = "cCliente";
			cCliente.ReadOnly = true;
			cCliente.Width = 230;
			cComentario.DataPropertyName = "comentario";
			cComentario.HeaderText = "Concepto";
			cComentario.Name = "cComentario";
			cComentario.ReadOnly = true;
			cComentario.Width = 300;
			cReagendas.DataPropertyName = "agendadas";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			cReagendas.DefaultCellStyle = dataGridViewCellStyle7;
			cReagendas.HeaderText = "Reag";
			cReagendas.Name = "cReagendas";
			cReagendas.ReadOnly = true;
			cReagendas.Width = 60;
			cIddoc.DataPropertyName = "iddocumento";
			cIddoc.HeaderText = "Documento";
			cIddoc.Name = "cIddoc";
			cIddoc.ReadOnly = true;
			cIddoc.Visible = false;
			cIdcontrato.DataPropertyName = "idcontrato";
			cIdcontrato.HeaderText = "Contrato";
			cIdcontrato.Name = "cIdcontrato";
			cIdcontrato.ReadOnly = true;
			cIdcontrato.Visible = false;
			cIdServicio.DataPropertyName = "idordenservicio";
			cIdServicio.HeaderText = "Servicio";
			cIdServicio.Name = "cIdServicio";
			cIdServicio.ReadOnly = true;
			cIdServicio.Visible = false;
			cIdcliente.DataPropertyName = "idcliente";
			cIdcliente.HeaderText = "cIdcliente";
			cIdcliente.Name = "cIdcliente";
			cIdcliente.ReadOnly = true;
			cIdcliente.Visible = false;
			cidClasificacion.DataPropertyName = "idclasificacion";
			cidClasificacion.HeaderText = "Clasificación";
			cidClasificacion.Name = "cidClasificacion";
			cidClasificacion.Visible = false;
			cidestatus.DataPropertyName = "idestatus";
			cidestatus.HeaderText = "Estatus";
			cidestatus.Name = "cidestatus";
			cidestatus.Visible = false;
			cidusuario.DataPropertyName = "idusuario";
			cidusuario.HeaderText = "Usuario";
			cidusuario.Name = "cidusuario";
			cidusuario.Visible = false;
			cusuario.DataPropertyName = "usuario";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			cusuario.DefaultCellStyle = dataGridViewCellStyle8;
			cusuario.HeaderText = "Ejecutivo";
			cusuario.Name = "cusuario";
			cidcontacto.DataPropertyName = "idcontacto";
			cidcontacto.HeaderText = "cIdContacto";
			cidcontacto.Name = "cidcontacto";
			cidcontacto.Visible = false;
			cncontacto.DataPropertyName = "cNombreContacto";
			cncontacto.HeaderText = "Contacto";
			cncontacto.Name = "cncontacto";
			cncontacto.Visible = false;
			ctel1.DataPropertyName = "ctel1";
			ctel1.HeaderText = "Tel";
			ctel1.Name = "ctel1";
			ctel1.Visible = false;
			ctel2.DataPropertyName = "ctel2";
			ctel2.HeaderText = "Tel1";
			ctel2.Name = "ctel2";
			ctel2.Visible = false;
			ctel3.DataPropertyName = "ctel3";
			ctel3.HeaderText = "Tel2";
			ctel3.Name = "ctel3";
			ctel3.Visible = false;
			ctel4.DataPropertyName = "ctel4";
			ctel4.HeaderText = "Tel3";
			ctel4.Name = "ctel4";
			ctel4.Visible = false;
			ccorreo.DataPropertyName = "ccorreo";
			ccorreo.HeaderText = "Correo";
			ccorreo.Name = "ccorreo";
			ccorreo.Visible = false;
			colIDTipoServicio.DataPropertyName = "idtiposervicio";
			colIDTipoServicio.HeaderText = "cTipoServicioID";
			colIDTipoServicio.Name = "colIDTipoServicio";
			colIDTipoServicio.Visible = false;
			colTipoServicio.DataPropertyName = "ctiposervicio";
			colTipoServicio.HeaderText = "Tipo de Servicio";
			colTipoServicio.Name = "colTipoServicio";
			colTipoServicio.Visible = false;
			colIDSistema.DataPropertyName = "idsistema";
			colIDSistema.HeaderText = "cIdSistema";
			colIDSistema.Name = "colIDSistema";
			colIDSistema.Visible = false;
			colSistema.DataPropertyName = "nombresistema";
			colSistema.HeaderText = "Sistema";
			colSistema.Name = "colSistema";
			colSistema.Visible = false;
			colPrioridad.DataPropertyName = "prioridad";
			colPrioridad.HeaderText = "Prioridad";
			colPrioridad.Name = "colPrioridad";
			colPrioridad.Visible = false;
			colEvidencia.DataPropertyName = "evidencia";
			colEvidencia.HeaderText = "Evidencia";
			colEvidencia.Name = "colEvidencia";
			colEvidencia.Visible = false;
			cTextoExtra.DataPropertyName = "ctextoextra";
			cTextoExtra.HeaderText = "TextoExtra";
			cTextoExtra.Name = "cTextoExtra";
			cTextoExtra.Visible = false;
			cIDAgendaTabla.DataPropertyName = "cIdAgendaTabla";
			cIDAgendaTabla.HeaderText = "cIDAgendaTabla";
			cIDAgendaTabla.Name = "cIDAgendaTabla";
			cIDAgendaTabla.Visible = false;
			cmsReagendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmsReagendar.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				tssmiReagendar,
				tssp1,
				tssmiElimina
			});
			cmsReagendar.Name = "cmsReagendar";
			cmsReagendar.Size = new System.Drawing.Size(270, 54);
			tssmiReagendar.Name = "tssmiReagendar";
			tssmiReagendar.Size = new System.Drawing.Size(269, 22);
			tssmiReagendar.Text = "¿Deseas Reagendar la cita?";
			tssmiReagendar.Click += new System.EventHandler(deseasReAgendarLaCitaToolStripMenuItem_Click);
			tssp1.Name = "tssp1";
			tssp1.Size = new System.Drawing.Size(266, 6);
			tssmiElimina.Name = "tssmiElimina";
			tssmiElimina.Size = new System.Drawing.Size(269, 22);
			tssmiElimina.Text = "¿Deseas eliminar la cita?";
			tssmiElimina.Click += new System.EventHandler(tssmiElimina_Click);
			plInformacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			plInformacion.BackColor = System.Drawing.Color.FromArgb(0, 170, 167);
			plInformacion.Controls.Add(picCerrarPanel);
			plInformacion.Controls.Add(dgvLista);
			plInformacion.Controls.Add(lbFechaDia);
			plInformacion.Controls.Add(plborde);
			plInformacion.Location = new System.Drawing.Point(541, 0);
			plInformacion.Name = "plInformacion";
			plInformacion.Size = new System.Drawing.Size(300, 464);
			plInformacion.TabIndex = 5;
			picCerrarPanel.BackgroundImage = SISTEMA_DE_VENTAS.Properties.Resources.Close;
			picCerrarPanel.Cursor = System.Windows.Forms.Cursors.Hand;
			picCerrarPanel.Location = new System.Drawing.Point(2, 0);
			picCerrarPanel.Name = "picCerrarPanel";
			picCerrarPanel.Size = new System.Drawing.Size(18, 18);
			picCerrarPanel.TabIndex = 1;
			picCerrarPanel.TabStop = false;
			picCerrarPanel.Click += new System.EventHandler(CierraPanel);
			lbFechaDia.Dock = System.Windows.Forms.DockStyle.Top;
			lbFechaDia.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lbFechaDia.ForeColor = System.Drawing.Color.White;
			lbFechaDia.Location = new System.Drawing.Point(1, 0);
			lbFechaDia.Name = "lbFechaDia";
			lbFechaDia.Size = new System.Drawing.Size(299, 55);
			lbFechaDia.TabIndex = 3;
			lbFechaDia.Text = "lbFecha";
			lbFechaDia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			cmsAgendar.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				tssmiNuevo
			});
			cmsAgendar.Name = "cmsAgendar";
			cmsAgendar.Size = new System.Drawing.Size(181, 48);
			tssmiNuevo.Name = "tssmiNuevo";
			tssmiNuevo.ShowShortcutKeys = false;
			tssmiNuevo.Size = new System.Drawing.Size(123, 22);
			tssmiNuevo.Text = "Agendar Cita";
			tssmiNuevo.Click += new System.EventHandler(tssmiNuevo_Click);
			CmsCRMSeguimiento.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				TsCRMNuevo
			});
			CmsCRMSeguimiento.Name = "cmsAgendar";
			CmsCRMSeguimiento.Size = new System.Drawing.Size(172, 26);
			TsCRMNuevo.Name = "TsCRMNuevo";
			TsCRMNuevo.ShowShortcutKeys = false;
			TsCRMNuevo.Size = new System.Drawing.Size(180, 22);
			TsCRMNuevo.Text = "Nuevo seguimiento";
			TsCRMNuevo.Click += new System.EventHandler(TsCRMNuevo_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(541, 464);
			base.Controls.Add(plInformacion);
			base.Controls.Add(plContenedor);
			base.DoubleBuffered = true;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.MinimizeBox = false;
			base.Name = "FrmCalendarioAgenda";
			Text = "FrmCalendarioAgenda";
			base.Load += new System.EventHandler(FrmCalendarioAgenda_Load);
			plContenedor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgvCalendario).EndInit();
			plOpciones.ResumeLayout(false);
			tlpTituloCalendario.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
			cmsReagendar.ResumeLayout(false);
			plInformacion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)picCerrarPanel).EndInit();
			cmsAgendar.ResumeLayout(false);
			CmsCRMSeguimiento.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Signature of DataSent1: the AgendaDiaB table, the AgendaDia table and the date text
		/// shown for the day; either table may be null.
		/// </summary>
		public delegate void DataSentHandler1(DataTable dtCitasHorario, DataTable dtCitasInfo, string fechaSelecciona);

		public delegate void DataSentHandler2(bool actualizar);

		/// <summary>
		/// Same parameters as DelegadoCalendario, so that method can be bound to this delegate.
		/// </summary>
		public delegate void DelegateMethodCalendario(int IDClienteDelegado, string codigoClienteDelgado, string razonSocialDelgado, int alturaDelegado);
	}
}
