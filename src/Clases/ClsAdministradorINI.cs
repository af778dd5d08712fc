using System.Text;
using System.Runtime.InteropServices;

namespace SISTEMA_DE_VENTAS.Clases
{
    class ClsAdministradorINI
    {
        public string path;
        [DllImport("KERNEL32")]
        private static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);
        [DllImport("KERNEL32")]
        private static extern int GetPrivateProfileString(string section,
                 string key, string def, StringBuilder retVal,
            int size, string filePath);

        /// <summary>
        /// Constructor de lectura y escritura del archivo INI de Administrador de Accesos
        /// </summary>
        /// <param name="INIPath"></param>
        public ClsAdministradorINI(string INIPath)
        {
            this.path = INIPath;
        }
        /// <summary>
        /// Metodo para escribir en el archivo INI de Administrador de Acceso
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // Passing null as Value deletes the key, and passing null as Key deletes the whole
            // section.
            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        /// <summary>
        /// Metodo para leer en el archivo INI de Administrador de Acceso
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            // A missing section or key returns the empty default. Values longer than 254
            // characters are cut, because the 255-character buffer includes the terminator.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp,
                                            255, this.path);
            return temp.ToString();
        }
    }
}
