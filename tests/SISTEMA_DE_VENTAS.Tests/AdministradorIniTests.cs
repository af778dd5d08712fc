/*
 * Writes one key twice plus a second section through ClsAdministradorINI at a backslash-joined
 * path in a new temp folder, then expects the last value to win, a missing key to read as an empty
 * string, and only one Servidor line in the file.
 */
using System.IO;
using SISTEMA_DE_VENTAS.Clases;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    public class AdministradorIniTests
    {
        [Fact]
        public void EscribeYLeeConexionIniConRutaDeWindows()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            var ini = new ClsAdministradorINI(dir + "\\Conexion.ini");

            ini.IniWriteValue("Datos_Para_Conexion_Sistema", "Servidor", "localhost");
            ini.IniWriteValue("Datos_Para_Conexion_Sistema", "Servidor", "otro");
            ini.IniWriteValue("Datos_Para_Conexion_Empresa", "Catalogo_Empresa", "EMPRESA1");

            Assert.Equal("otro", ini.IniReadValue("Datos_Para_Conexion_Sistema", "Servidor"));
            Assert.Equal("EMPRESA1", ini.IniReadValue("Datos_Para_Conexion_Empresa", "Catalogo_Empresa"));
            Assert.Equal("", ini.IniReadValue("Datos_Para_Conexion_Empresa", "Ruta_Empresa"));
            // The file is read through Path.Combine, so the backslash path given at construction
            // must end up at this same file.
            Assert.Single(File.ReadAllLines(Path.Combine(dir, "Conexion.ini")), l => l.StartsWith("Servidor="));
        }
    }
}
