using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Catalogos;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    public class ZzSondaExisting
    {
        [Fact] public void Sonda()
        {
            var l = new System.Collections.Generic.List<string>();
            var v = ContratosExistentesTests.Correr(() =>
            {
                var f = new FrmContratos();
                f.Show(); Application.DoEvents();
                var dgv = Ui.Campo<DataGridView>(f, "dgvProductos");
                dgv.DataSource = ContratosExistentesTests.Tabla("a,b,c", new object[] { "1", "2", "3" });
                l.Add("bound cols " + dgv.Columns.Count + " rows " + dgv.Rows.Count);
                l.Add("ctx " + SynchronizationContext.Current);
                var m = new FrmContratosMasivos(); m.Show(); Application.DoEvents();
                var pago = Ui.Campo<ComboBox>(m, "cbMetodoPago");
                pago.DataSource = ContratosExistentesTests.Tabla("idMetodoPago,metodo", new object[] { "1", "Efectivo" });
                pago.DisplayMember = "metodo"; pago.ValueMember = "idMetodoPago";
                var clas = Ui.Campo<ComboBox>(m, "cbClasificacion");
                clas.DataSource = ContratosExistentesTests.Tabla("NOMBREUEN", new object[] { "SOPORTE" });
                clas.DisplayMember = "NOMBREUEN";
                Ui.Campo<ComboBox>(m, "cbPeriodoContrato").SelectedIndex = 4;
                Ui.Campo<TextBox>(m, "txtDuracion").Text = "1";
                Ui.Campo<TextBox>(m, "txtRutaExcel").Text = "/etc/hostname";
                l.Add("dur=[" + Ui.Campo<TextBox>(m, "txtDuracion").Text + "]");
                ContratosExistentesTests.Clic(m, "tsmiProcesar_Click");
                var w = Ui.Campo<BackgroundWorker>(m, "m_oWorkerA");
                for (int i = 0; i < 100; i++) { Application.DoEvents(); Thread.Sleep(50); if (i % 10 == 0) l.Add(i + " busy=" + w.IsBusy + " en=" + Ui.Campo<ToolStripMenuItem>(m, "tsmiProcesar").Enabled); }
            });
            l.AddRange(v);
            File.WriteAllText("/tmp/existing/sonda.txt", string.Join("\n", l));
        }
    }
}
