using SISTEMA_DE_VENTAS.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SISTEMA_DE_VENTAS.Configuracion
{
    /// <summary>
    /// Ejecuta un procedimiento almacenado en la base de la empresa (Conexion.ini) con los valores
    /// agregados con AddValue. En modo "Read" deja el primer renglón del resultado en
    /// ResNhibernate y el número de renglones en RowAffected2; en otro modo RowAffected2 es el
    /// número de renglones afectados. Si la conexión o el procedimiento fallan, RowAffected2 es 0, como sin renglones. La conexión queda abierta hasta CerrarConexionSiEstaConcted.
    /// </summary>
    public class NHibernate
    {
        private readonly Dictionary<string, object> valores = new Dictionary<string, object>();
        private SqlConnection conexion;

        public Dictionary<string, object> ResNhibernate = new Dictionary<string, object>();
        public int RowAffected2;

        /// <summary>
        /// Agrega un parámetro del procedimiento; el nombre va sin @.
        /// </summary>
        public void AddValue(string name, object value)
        {
            valores[name] = value;
        }

        /// <summary>
        /// parameters, si es un diccionario, agrega más valores a los de AddValue.
        /// </summary>
        public async Task LetNhibernate(string procedure, string mode, object parameters)
        {
            if (parameters is IDictionary<string, object> extra)
            {
                foreach (KeyValuePair<string, object> par in extra)
                {
                    valores[par.Key] = par.Value;
                }
            }

            ResNhibernate = new Dictionary<string, object>();
            RowAffected2 = 0;
            await Task.Run(() =>
            {
                try
                {
                    if (conexion == null || conexion.State != ConnectionState.Open)
                    {
                        conexion = new ClsMetodos().AbrirConexion(false);
                        if (conexion == null)
                        {
                            return;
                        }
                    }

                    using (SqlCommand comando = new SqlCommand(procedure, conexion))
                    {
                        comando.CommandType = CommandType.StoredProcedure;
                        foreach (KeyValuePair<string, object> par in valores)
                        {
                            comando.Parameters.AddWithValue("@" + par.Key, par.Value ?? DBNull.Value);
                        }

                        if (string.Equals(mode, "Read", StringComparison.OrdinalIgnoreCase))
                        {
                            DataTable dt = new DataTable();
                            new SqlDataAdapter(comando).Fill(dt);
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataColumn col in dt.Columns)
                                {
                                    ResNhibernate[col.ColumnName] = dt.Rows[0][col];
                                }
                            }
                            RowAffected2 = dt.Rows.Count;
                        }
                        else
                        {
                            RowAffected2 = comando.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception)
                {
                    RowAffected2 = 0;
                }
            });
        }

        public void CerrarConexionSiEstaConcted()
        {
            if (conexion != null && conexion.State == ConnectionState.Open)
            {
                conexion.Close();
            }
        }
    }
}
