using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Marketing.Clases;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// La bitácora sku_2._mn._lg, a través de su llamador: un error al mandar correo por Outlook
    /// (aquí Office no está instalado) se agrega a Logs.csv.
    /// </summary>
    public class BitacoraTests
    {
        [Fact]
        public void MandaCorreoOutlook_sin_Office_agrega_cada_error_una_vez_a_Logs_csv()
        {
            // La misma ruta que ClsMetodosMarketing.pathEvent.
            string log = Path.GetDirectoryName(Application.ExecutablePath) + @"\Logs.csv";
            File.Delete(log);
            ClsMetodosMarketing metodos = new ClsMetodosMarketing();

            metodos.MandaCorreoOutlook("Cotización", "Cuerpo", "cliente@correo.mx", 1, new List<string>(), false, "Cotizacion");
            metodos.MandaCorreoOutlook("Cotización", "Cuerpo", "cliente@correo.mx", 1, new List<string>(), false, "Cotizacion");

            string[] lineas = File.ReadAllLines(log);
            Assert.Equal(2, lineas.Length);
            Assert.StartsWith("\"Logs Fichero\",", lineas[0]);
            Assert.Contains("\"Marketing ClsMetodosMarketing.cs\",1,2,", lineas[0]);
            Assert.Contains("Office no está instalado", lineas[1]);
            Assert.Contains("Office no está instalado", metodos.mensajeError);
        }
    }
}
