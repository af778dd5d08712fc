using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Catalogos.Busqueda;
using Xunit;
namespace SISTEMA_DE_VENTAS.Tests
{
    public class ZzShotTmp
    {
        [Fact]
        public void Shot()
        {
            Ui.Run(() =>
            {
                var dt = new DataTable();
                dt.Columns.Add("ClaveUnidadPeso"); dt.Columns.Add("nombreUnidad"); dt.Columns.Add("ClavesUnidades");
                dt.Rows.Add("1", "Pieza", "H87"); dt.Rows.Add("2", "Caja", "XBX");
                var f = new FrmBuscarUnidad(dt, "2");
                f.Show();
                Application.DoEvents();
                var bmp = new Bitmap(f.Width, f.Height);
                f.DrawToBitmap(bmp, new Rectangle(0, 0, f.Width, f.Height));
                bmp.Save("/tmp/shared-gen/unidad.png");
                f.Close();
            });
        }
    }
}
