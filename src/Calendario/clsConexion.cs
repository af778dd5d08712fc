using SISTEMA_DE_VENTAS.Clases;
using System.Data.SqlClient;

namespace SISTEMA_DE_VENTAS.Calendario
{
    /// <summary>
    /// Abre las conexiones de SQL Server de las consultas del calendario con los datos de
    /// Conexion.ini, igual que ClsMetodos.
    /// </summary>
    internal class clsConexion
    {
        /// <summary>
        /// Conexión al catálogo de la empresa (citas, clientes, catálogos del calendario).
        /// exitosa queda en true solo si la conexión quedó abierta.
        /// </summary>
        public void OpenConnection(ref SqlConnection conexion, ref bool exitosa)
        {
            Abrir(false, ref conexion, ref exitosa);
        }

        /// <summary>
        /// Conexión al catálogo del sistema (usuarios).
        /// </summary>
        public void OpenConnectionB(ref SqlConnection conexion, ref bool exitosa)
        {
            Abrir(true, ref conexion, ref exitosa);
        }

        private void Abrir(bool sistema, ref SqlConnection conexion, ref bool exitosa)
        {
            SqlConnection abierta = new ClsMetodos().AbrirConexion(sistema);
            exitosa = abierta != null;
            if (exitosa)
            {
                conexion = abierta;
            }
        }
    }
}
